using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class EntityRequiredAttributes
    {
        /// <summary>The attributes that the entity's base class requires for the request.</summary>
        public static global::Attributes.AttributeSet Get(EntityData entity, global::Requests.AttributeRequest request) =>
            (global::Attributes.AttributeSet)BaseCalls.Invoke(entity, "GetRequiredAttributes", new[] { typeof(global::Requests.AttributeRequest) }, request);
    }
}
