/*
 * Counts the items by enumerating the sequence unless it implements ICollection<T>; a null
 * sequence throws ArgumentNullException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CollectionCounter
    {
        public static int Count(IEnumerable<EntityData> items) => items.Count();
    }
}
