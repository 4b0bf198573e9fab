using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class Counts
    {
        public static int GetCount(global::Acts.EntityCollection items) => items.Count;
    }
}
