using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class sm
    {
        /// <summary>The value of the attribute as the entity computes it (its stored value where it computes none).</summary>
        public static object cdp(__n3d3c631b164801b4bfb9f42c.AddressElement element, __n311cf7ddb24ca552cab15fc6.AttributeKey key) => ((EntityData)element).GetCalculatedValue(key.Name);
    }
}
