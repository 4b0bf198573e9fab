using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class BaseAttributes
    {
        /// <summary>The attributes that the vendor base requires for the request (base.GetRequiredAttributes).</summary>
        public static AttributeSet GetRequiredAttributes(EntityData entity, AttributeRequest request) => (AttributeSet)BaseCalls.Invoke(entity, "GetRequiredAttributes", new[] { typeof(AttributeRequest) }, request);
    }
}
