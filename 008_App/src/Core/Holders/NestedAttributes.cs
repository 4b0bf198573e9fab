using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class NestedAttributes
    {
        /// <summary>The attributes that an entity of the data name requires for the request.</summary>
        public static AttributeSet Get(string dataName, AttributeRequest request) =>
            EntityData.Create(StoreLookup.Definition(dataName).Name, false).GetRequiredAttributes(request);
    }
}
