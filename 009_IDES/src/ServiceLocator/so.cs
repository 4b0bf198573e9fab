using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class so
    {
        /// <summary>The value of the expression for the entity; a referenced entity comes as an EntityRef.</summary>
        public static object cdv(__n311cf7ddb24ca552cab15fc6.AttributeKey expression, __n3d3c631b164801b4bfb9f42c.AddressElement element, object arguments)
        {
            object value = expression.Evaluate(element);
            return value is EntityData entity ? new VCLib.Common.EntityRef(entity) : value;
        }
    }
}
