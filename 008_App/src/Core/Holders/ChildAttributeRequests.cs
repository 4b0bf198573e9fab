using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ChildAttributeRequests
    {
        /// <summary>The attributes that an entity of the data name requires for the request.</summary>
        public static global::Attributes.AttributeSet Create(string dataName, global::Requests.AttributeRequest request) =>
            EntityData.Create(StoreLookup.Definition(dataName).Name, false).GetRequiredAttributes(request);
    }
}
