using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class NumberSequence
    {
        /// <summary>The next number of the data name's counter of the name.</summary>
        public static int Next(string dataName, string numberName) => VCLib.Expressions.Expression.ReserveNumber(Definitions.EntityDefinition.Get(dataName).Id, numberName);
    }
}
