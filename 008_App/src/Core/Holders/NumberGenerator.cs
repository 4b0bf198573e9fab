using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class NumberGenerator
    {
        /// <summary>The next number of the counter numberName of the entity (the database's number sequence).</summary>
        public static int Next(string dataName, string numberName) => global::Numbering.GenNumber.ReserveNumber(StoreLookup.Definition(dataName).Id, numberName);
    }
}
