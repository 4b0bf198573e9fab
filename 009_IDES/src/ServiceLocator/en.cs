using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class en
    {
        /// <summary>The filter of the exception condition, read as an expression.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey axl(__naa32beb4ef8878565b8d6461.CaseRecord condition) => condition.Attribute;
    }
}
