using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ahs
    {
        /// <summary>The attribute at the position of the path.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey a6d195b92a3945679d1e71f8c575225d(GEst.Expression.Path path, int index) => new __n311cf7ddb24ca552cab15fc6.AttributeKey(path.Names[index]);
    }
}
