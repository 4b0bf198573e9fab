using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class SchetImporter
    {
        /// <summary>The identifier (a key, an id value or a Guid) as a Guid (Identifiers.IdValue.ToGuid).</summary>
        public static Guid aqq(object id) => Identifiers.IdValue.ToGuid(id);

        /// <summary>The identifier (a key, an id value or a Guid) as a Guid; none is Guid.Empty.</summary>
        public static Guid ToGuid(object id) => Identifiers.IdValue.ToGuid(id);
        public static Guid GetGuid(object id) => Identifiers.IdValue.ToGuid(id);
    }
}
