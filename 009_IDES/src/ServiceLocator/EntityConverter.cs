using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class EntityConverter
    {
        /// <summary>The entity as the record a save or a result takes.</summary>
        public static EntityData ToRecord(EntityData entity) => entity;
    }
}
