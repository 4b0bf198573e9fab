// DataLayer proxy DomainKeys: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class DomainKeys
    {
        /// <summary>The key of an entity or of the entity of a domain view.</summary>
        public static object KeyOf(object entity) => entity is Domain.DomainObject view ? view.Entity?.Key : (entity as EntityData)?.Key;

        /// <summary>The entity an attribute of the entity refers to (null when the model has no such attribute or it is empty).</summary>
        public static EntityData Reference(EntityData entity, string name) => entity == null || entity.Definition.GetAttribute(name) == null ? null : (entity.Record.GetValue(name) as ReferenceValue)?.Entity;
    }
}
