using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class AttributePaths
    {
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Create(__n311cf7ddb24ca552cab15fc6.AttributeKey[] path) => new __n311cf7ddb24ca552cab15fc6.AttributeKey(path);
    }
}
