/*
 * Returns the argument at the index; an index outside zero to Count minus one fails in the
 * Arguments indexer.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ContextArgReader
    {
        public static object GetAt(global::Visits.ContextArgs args, int index) => args.Arguments[index];
    }
}
