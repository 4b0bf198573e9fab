using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class sp
    {
        /// <summary>Stores the value in the entity's attribute.</summary>
        public static void cdx(__n3d3c631b164801b4bfb9f42c.AddressElement element, __n311cf7ddb24ca552cab15fc6.AttributeKey key, object value) => ((EntityData)element).Record.GetValue(key.Name).Value = value;
    }
}
