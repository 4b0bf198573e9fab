using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ObjectState
    {
        /// <summary>Whether the entity has something to save: it is new or a value has changed.</summary>
        public static bool Check(EntityData entity) => entity.IsNew() || entity.Record.HasChanges;
    }
}
