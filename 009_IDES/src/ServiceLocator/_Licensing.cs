using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class _Licensing
    {
        /// <summary>Marks the holder's definition with the licence flag it needs (added to its attribute paths).</summary>
        public static void SetLicense(__nd98599f87f6c9169782301b5.AttributeCollector definition, AttributeKey flag) => definition.Add(flag);
    }
}
