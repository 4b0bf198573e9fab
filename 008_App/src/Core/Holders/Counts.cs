/*
 * Count counts the items of any non-generic enumerable through Cast<object>, and the IEnumerable
 * overload of GetCount reuses it. The EntityCollection overload reads Count directly and is chosen
 * whenever the argument's static type is EntityCollection. Both give the same number for the same
 * collection.
 */
using System.Linq;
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
        public static int Count(System.Collections.IEnumerable items) => items.Cast<object>().Count();
    }
}

namespace Core.Holders
{
    public static partial class Counts
    {
        public static int GetCount(System.Collections.IEnumerable items) => Count(items);
    }
}

namespace Core.Holders
{
    public static partial class Counts
    {
        public static int GetCount(global::Acts.EntityCollection items) => items.Count;
    }
}
