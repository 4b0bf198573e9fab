/*
 * Wraps entity rows of expertise criteria in typed objects. A group builds its Items by turning
 * each row of its CriteriaItems collection into a CriteriaEntity subtype, chosen by the row's
 * DataName. CriteriaList reorders those objects into the order that a SortOrder gives their
 * underlying rows. A lexem criterion reaches its LexemEntity through a reference, and the two
 * static classes at the end only hold Name keys. The Name, Kind and Expression properties read the
 * entity's record on each access, and Items builds a new list on each get.
 */
namespace IDES.Entities
{
    using System.Collections.Generic;
    using __n311cf7ddb24ca552cab15fc6;
    using VCLib.Entities;

    /// <summary>A group of expertise criteria (IDES.CRITERIA_GROUP) as the expertise selection form reads it.</summary>
    public partial class CriteriaGroup : Domain.DomainObject
    {
        public static readonly AttributeKey IdProperty = new AttributeKey("CriteriaGroupID");
        public static readonly AttributeKey ExpertiseTypeProperty = new AttributeKey("ExpertiseType");
        public static readonly AttributeKey ItemsProperty = new AttributeKey("CriteriaItems");
        public static readonly AttributeKey DocumentTypeProperty = new AttributeKey("DocumentType");
        public static readonly AttributeKey ResultTypeProperty = new AttributeKey("ResultType");

        public CriteriaGroup(EntityData entity) : base(entity)
        {
        }

        /// <summary>
        /// Null maps to null, so an absent reference yields a null group rather than a wrapper
        /// around nothing.
        /// </summary>
        public static explicit operator CriteriaGroup(EntityData entity) => entity == null ? null : new CriteriaGroup(entity);

        public object Name => Entity.Record.GetValue("Name").Value;

        /// <summary>The group's criteria, each as its kind (lexem or code).</summary>
        public CriteriaList Items
        {
            get
            {
                // Because a fresh list is built on each get, sorting it does not change the stored
                // collection, and the next read returns the rows in their stored order again.
                CriteriaList items = new CriteriaList();
                // The value stored under CriteriaItems is cast to Acts.EntityCollection; a value
                // of any other type throws InvalidCastException.
                foreach (EntityData item in (Acts.EntityCollection)Entity.Record.GetValue(ItemsProperty.Name))
                    items.Add(CriteriaEntity.From(item));
                return items;
            }
        }
    }

    /// <summary>The criteria of a group.</summary>
    public partial class CriteriaList : List<CriteriaEntity>
    {
        public void Sort(GEst.Expression.Selection.SortOrder order)
        {
            // order.Apply returns the rows sorted. Each criterion is then ranked by where its row
            // sits in that result: for rows [A,B,C] sorted to [C,A,B], C gets index 0 and comes
            // first.
            List<EntityData> rows = order.Apply(ConvertAll(c => c.Entity));
            // This call binds to List's Sort(Comparison) overload, not back to this method.
            // IndexOf makes the sort quadratic in the number of criteria, and a row absent from
            // Apply's result gets -1 and sorts ahead of all the others.
            Sort((a, b) => rows.IndexOf(a.Entity).CompareTo(rows.IndexOf(b.Entity)));
        }
    }

    /// <summary>A criterion of a group (IDES.CRITERIA_ITEM).</summary>
    public partial class CriteriaEntity : Domain.DomainObject
    {
        public static readonly AttributeKey OrderProperty = new AttributeKey("Order");

        public CriteriaEntity(EntityData entity) : base(entity)
        {
        }

        /// <summary>The criterion as its kind: a lexem criterion, a code criterion or a plain one.</summary>
        public static CriteriaEntity From(EntityData entity)
        {
            // Any other DataName gives a plain CriteriaEntity, which offers only Name. A null
            // entity throws a NullReferenceException here.
            switch (entity.DataName)
            {
                case "IDES.CRITERIA_ITEM_LEXEM":
                    return new CriteriaItemLexem(entity);
                case "IDES.CRITERIA_ITEM_CODE":
                    return new CriteriaItemCode(entity);
                default:
                    return new CriteriaEntity(entity);
            }
        }

        /// <summary>
        /// CIDescription is the same column that CriteriaItemLexem.DescriptionProperty names.
        /// </summary>
        public object Name => Entity.Record.GetValue("CIDescription").Value;
    }

    /// <summary>A criterion given by an expression (IDES.CRITERIA_ITEM_LEXEM).</summary>
    public partial class CriteriaItemLexem : CriteriaEntity
    {
        public static readonly AttributeKey LexemProperty = new AttributeKey("Lexem");
        public static readonly AttributeKey DescriptionProperty = new AttributeKey("CIDescription");
        public static readonly AttributeKey ExpressionProperty = new AttributeKey("Condition");

        public CriteriaItemLexem(EntityData entity) : base(entity)
        {
        }

        /// <summary>
        /// When the row's definition lacks a Lexem attribute, this returns null without calling
        /// Reference. Otherwise the result goes through LexemEntity's cast, which also turns a null
        /// reference into null.
        /// </summary>
        public LexemEntity Lexem => Entity.Definition.GetAttribute(LexemProperty.Name) == null ? null : (LexemEntity)Reference(LexemProperty.Name);

        public object Expression => Entity.Record.GetValue(ExpressionProperty.Name).Value;
    }

    /// <summary>A criterion given by a code (IDES.CRITERIA_ITEM_CODE).</summary>
    public partial class CriteriaItemCode : CriteriaEntity
    {
        public static readonly AttributeKey CodeProperty = new AttributeKey("Source");

        public CriteriaItemCode(EntityData entity) : base(entity)
        {
        }
    }

    /// <summary>A lexem of the expression language: its text and kind.</summary>
    public partial class LexemEntity : Domain.DomainObject
    {
        public static readonly AttributeKey TextProperty = new AttributeKey("Text");
        public static readonly AttributeKey KindProperty = new AttributeKey("Kind");

        public LexemEntity(EntityData entity) : base(entity)
        {
        }

        /// <summary>
        /// Like CriteriaGroup's cast, this maps null to null instead of wrapping it.
        /// </summary>
        public static explicit operator LexemEntity(EntityData entity) => entity == null ? null : new LexemEntity(entity);

        public object Kind => Entity.Record.GetValue(KindProperty.Name).Value;
    }

    /// <summary>The name of an entity with a name.</summary>
    public static partial class NamedEntity
    {
        public static readonly AttributeKey NameProperty = new AttributeKey("Name");
    }

    /// <summary>The name of an entity type.</summary>
    public static partial class EntityTypeInfo
    {
        public static readonly AttributeKey NameProperty = new AttributeKey("Name");
    }
}
