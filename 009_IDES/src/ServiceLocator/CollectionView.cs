using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CollectionView
    {
        public static IEnumerable<EntityData> AsEnumerable(IEnumerable<EntityData> items) => items;
    }
}
