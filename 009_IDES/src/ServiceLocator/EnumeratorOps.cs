using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class EnumeratorOps
    {
        public static bool MoveNext(IEnumerator<EntityData> items) => items.MoveNext();
    }
}
