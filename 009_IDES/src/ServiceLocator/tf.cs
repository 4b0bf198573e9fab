using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class tf
    {
        /// <summary>The function as an expression.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey cfb(__n311cf7ddb24ca552cab15fc6.AttributeKey function) => function;
    }
}
