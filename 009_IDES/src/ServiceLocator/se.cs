using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class se
    {
        /// <summary>The path followed by the names of the paths (the path itself first where includeRoot).</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey ccz(__n311cf7ddb24ca552cab15fc6.AttributeKey root, bool includeRoot, GEst.Expression.Path[] paths) =>
            new __n311cf7ddb24ca552cab15fc6.AttributeKey((includeRoot ? root.Names : new string[0]).Concat(paths.SelectMany(p => p.Names)).Select(n => new __n311cf7ddb24ca552cab15fc6.AttributeKey(n)).ToArray());
    }
}
