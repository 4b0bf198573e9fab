using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class EnumeratorFactory
    {
        public static IEnumerator<EntityData> GetEnumerator(IEnumerable<EntityData> items) => items.GetEnumerator();
    }
}
