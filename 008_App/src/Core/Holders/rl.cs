using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class rl
    {
        /// <summary>Sets the record's change flag; cleared, its values become the unchanged ones.</summary>
        public static void egy(Record record, bool changed)
        {
            if (!changed)
                record.AcceptChanges();
        }
    }
}
