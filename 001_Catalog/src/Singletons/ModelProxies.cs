/*
 * Each wrapper forwards one read of the entity model: the current EntityModel, its entity list, an
 * entity by name or the entities derived from a given base, and an entity's table, key attribute,
 * attributes and references. The last three classes call back into SchemaXml.StructureXmlBuilder
 * to add table attributes, attribute changes and column sizes to a DatabaseModel.Database. Apart
 * from DerivedEntityFinder and GetLookupTable, every wrapper is a single call with nothing added.
 */
using System.Collections.Generic;
using System.Linq;
using Attributes;
using Definitions;
using InverseReferences;
using References;
using ScalarAttributes;
using Tables;

namespace Singletons {
    // Proxies between StructureXmlBuilder and the entity model, named as their callers name them.

    internal static class ModelAccessor {
        /// <summary>
        /// EntityModel.Current is read on every call and not stored, so a caller sees whichever
        /// model is current at that moment.
        /// </summary>
        internal static EntityModel GetModel() { return EntityModel.Current; }
    }

    internal static class EntitySetGetter {
        internal static List<EntityDefinition> Get(EntityModel model) { return model.Entities; }
    }

    internal static class EntityFinder {
        internal static EntityDefinition Find(EntityModel model, string name) { return model.Find(name); }
    }

    internal static class DerivedEntityFinder {
        /// <summary>
        /// FindAll returns a new list of direct subclasses only, meaning entities whose BaseEntity
        /// == entity. Deeper descendants are left out, no match gives an empty list, and a null
        /// entity selects every entity that has no base.
        /// </summary>
        internal static List<EntityDefinition> Find(List<EntityDefinition> entities, EntityDefinition entity) { return entities.FindAll(e => e.BaseEntity == entity); }
    }

    internal static class BaseEntityGetter {
        internal static EntityDefinition Get(EntityDefinition entity) { return entity.BaseEntity; }
    }

    internal static class EntityTypeGetter {
        /// <summary>
        /// Returns its argument unchanged, because the definition serves as its own type.
        /// </summary>
        internal static EntityDefinition Get(EntityDefinition entity) { return entity; }
    }

    internal static class TableInfoGetter {
        internal static TableInfo Get(EntityDefinition entity) { return entity.Table; }
    }

    internal static class KeyAttributeGetter {
        internal static ScalarAttribute Get(EntityDefinition entity) { return entity.KeyAttribute; }
    }

    internal static class AttributesGetter {
        internal static AttributeCollection Get(EntityDefinition entity) { return entity.Attributes; }
    }

    internal static class AttributeFinder {
        internal static AttributeDefinition Find(AttributeCollection attributes, string name) { return attributes[name]; }
    }

    internal static class AttributeFilter {
        /// <summary>
        /// Passes every attribute on through ToList, so nothing is dropped by this filter.
        /// </summary>
        internal static IEnumerable<AttributeDefinition> Select(AttributeCollection attributes) { return attributes.ToList(); }
    }

    internal static class AttributeInfoGetter {
        internal static AttributeDefinition Get(AttributeDefinition attribute) { return attribute; }
    }

    internal static class AttributeTableGetter {
        internal static TableInfo GetTable(AttributeDefinition attribute) { return attribute.Table; }

        /// <summary>
        /// The as-cast makes this return null for an attribute that is not a ScalarAttribute, or
        /// for a null attribute. GetTable would throw on a null attribute instead.
        /// </summary>
        internal static TableInfo GetLookupTable(AttributeDefinition attribute) { return (attribute as ScalarAttribute)?.LookupTable; }
    }

    internal static class BackReferenceGetter {
        internal static ReferenceAttribute Get(InverseReferenceAttribute inverse) { return inverse.BackReference; }
    }

    internal static class ReferenceTargetGetter {
        /// <summary>
        /// The overload is picked at compile time from the argument's declared type, not its
        /// runtime type.
        /// </summary>
        internal static EntityDefinition Get(ReferenceAttribute reference) { return reference.Target; }

        internal static EntityDefinition Get(InverseReferenceAttribute inverse) { return inverse.Target; }
    }

    internal static class ReferencedEntityGetter {
        internal static EntityDefinition Get(AttributeDefinition attribute) { return attribute.Entity; }
    }

    internal static class TableDefinitionFinder {
        internal static DatabaseModel2.TableDefinition Find(DatabaseModel.Database database, TableInfo table) { return database.FindTable(table); }

        internal static DatabaseModel2.TableDefinition GetOrAdd(DatabaseModel.Database database, TableInfo table) { return database.GetOrAddTable(table); }
    }

    internal static class TableAttributesAdder {
        /// <summary>
        /// These three route back into StructureXmlBuilder, so builder code that calls them ends up
        /// in the builder's own static methods.
        /// </summary>
        internal static void Add(DatabaseModel.Database database, EntityDefinition entity) { SchemaXml.StructureXmlBuilder.AddTableAttributes(database, entity); }
    }

    internal static class AttributeChangeAdder {
        internal static void Add(DatabaseModel.Database database, AttributeDefinition attribute, DBStructure.AttributeUpdType updateType) { SchemaXml.StructureXmlBuilder.AddAttributeChange(database, attribute, updateType); }
    }

    internal static class ColumnSizeApplier {
        internal static void Apply(DbColumns.ColumnDef column, ScalarAttribute attribute) { SchemaXml.StructureXmlBuilder.ApplySize(column, attribute); }
    }
}
