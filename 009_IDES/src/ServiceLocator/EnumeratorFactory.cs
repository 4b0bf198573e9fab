/*
 * Gives enumerators over entity sequences. Create first copies the items into a list, so later
 * changes to the source do not show, while GetEnumerator walks the source lazily.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;
using VCLib.Common;

namespace ServiceLocator
{
    public static partial class EnumeratorFactory
    {

        public static IEnumerator<__n3d3c631b164801b4bfb9f42c.AddressElement> Create(IEnumerable<EntityData> items) => items.ToList().GetEnumerator();
    }
}

namespace ServiceLocator
{
    public static partial class EnumeratorFactory
    {
        public static IEnumerator<EntityData> GetEnumerator(IEnumerable<EntityData> items) => items.GetEnumerator();
    }
}
