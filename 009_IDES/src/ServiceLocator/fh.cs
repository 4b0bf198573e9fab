using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class fh
    {
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey azb(string name) => new __n311cf7ddb24ca552cab15fc6.AttributeKey(name);
    }
}
