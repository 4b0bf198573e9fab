/*
 * Wraps a row of "FIAS.MUN_HIERARCHY" in a persistence entity. Its columns pair an object
 * identifier with a parent object identifier, and add a text code, a text path, validity dates and
 * an active flag. The constructors and the two query overrides follow the shared entity pattern
 * and delegate to MunHierarchy factories in ServiceLocator. Records are fetched through the static
 * Load and FindByKey, which pick a service by whether a session is given. Each accessor casts the
 * matching Record column, and the Field Names constants list the same keys.
 */
using System;
using Session = Sessions.Partition;

namespace FiasMunHierarchy
{
    [Serializable]
    public class MunHierarchy : Persistence.EntityBase
    {
        #region Constructors
        /// <summary>
        /// This binds the entity to "FIAS.MUN_HIERARCHY". The protected overloads serve subclasses
        /// and deserialization.
        /// </summary>
        public MunHierarchy() : base("FIAS.MUN_HIERARCHY") { }

        protected MunHierarchy(string DataName) : base(DataName) { }

        protected MunHierarchy(ObjectDefinition od, Session apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected MunHierarchy(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        #endregion

        protected override QueryResult CreateQuery(ObjectDefinition definition, Session session, object key) { return ServiceLocator.MunHierarchyCriteriaFactory.Create(definition, session, key); }

        /// <summary>
        /// The entity passes through DeferredTaskQueue.Wrap before the default criteria factory
        /// sees it.
        /// </summary>
        protected override QueryResult CreateIdentityQuery() { return ServiceLocator.MunHierarchyDefaultCriteriaFactory.Create(ServiceLocator.DeferredTaskQueue.Wrap(this)); }

        
        #region Attributes
        /// <summary>
        /// ID is typed as StatusValue, while OBJECTID and PARENTOBJID below are IntValue. The row
        /// identifier and the object identifiers therefore do not share a type.
        /// </summary>
        public __n7ba29619150a1f8d4c2a7b7a.StatusValue Id()
        {
            return (__n7ba29619150a1f8d4c2a7b7a.StatusValue)this.Record.GetValue("ID");
        }

        public IntValue ObjectId()
        {
            return (IntValue)this.Record.GetValue("OBJECTID");
        }

        public IntValue ParentObjId()
        {
            // The parent identifier has the same IntValue type as ObjectId, so the two values can
            // be compared directly when walking from a row to its parent.
            return (IntValue)this.Record.GetValue("PARENTOBJID");
        }

        public __n6635a5f16e5f1860186ba393.TextValue Oktmo()
        {
            return (__n6635a5f16e5f1860186ba393.TextValue)this.Record.GetValue("OKTMO");
        }

        public __n69ee75e1b2054b4093de1d40.DateValue UpdateDate()
        {
            return (__n69ee75e1b2054b4093de1d40.DateValue)this.Record.GetValue("UPDATEDATE");
        }

        public __n69ee75e1b2054b4093de1d40.DateValue StartDate()
        {
            return (__n69ee75e1b2054b4093de1d40.DateValue)this.Record.GetValue("STARTDATE");
        }

        public __n69ee75e1b2054b4093de1d40.DateValue EndDate()
        {
            return (__n69ee75e1b2054b4093de1d40.DateValue)this.Record.GetValue("ENDDATE");
        }

        public FlagValue IsActive()
        {
            return (FlagValue)this.Record.GetValue("ISACTIVE");
        }

        public __n6635a5f16e5f1860186ba393.TextValue Path()
        {
            // The path comes back as raw text; nothing in this class splits or checks it.
            return (__n6635a5f16e5f1860186ba393.TextValue)this.Record.GetValue("PATH");
        }

        #endregion

        #region Selections

        /// <summary>
        /// The session decides the route: EntityFinder.Load when it is null, and
        /// KeyedQueryFactory.Load scoped to it otherwise. The flag defaults to true.
        /// </summary>
        public static MunHierarchy Load(bool flag = true, Session session = null) { return session == null ? (MunHierarchy)ServiceLocator.EntityFinder.Load("FIAS.MUN_HIERARCHY", flag) : (MunHierarchy)ServiceLocator.KeyedQueryFactory.Load(session, "FIAS.MUN_HIERARCHY", flag); }

        /// <summary>
        /// FindByKey mirrors Load: EntityLocator.Find without a session and KeyedRecordLookup.Find
        /// with one. The result is cast, so a different entity type throws.
        /// </summary>
        public static MunHierarchy FindByKey(object key, Session session = null) { return session == null ? (MunHierarchy)ServiceLocator.EntityLocator.Find("FIAS.MUN_HIERARCHY", key) : (MunHierarchy)ServiceLocator.KeyedRecordLookup.Find(session, "FIAS.MUN_HIERARCHY", key); }
        #endregion
        #region Field Names
        /// <summary>
        /// These keys must stay identical to the literals in the accessors, since both name the
        /// same Record columns.
        /// </summary>
        public static readonly string IdField = "ID";
        public static readonly string ObjectIdField = "OBJECTID";
        public static readonly string ParentObjIdField = "PARENTOBJID";
        public static readonly string OktmoField = "OKTMO";
        public static readonly string UpdateDateField = "UPDATEDATE";
        public static readonly string StartDateField = "STARTDATE";
        public static readonly string EndDateField = "ENDDATE";
        public static readonly string IsActiveField = "ISACTIVE";
        public static readonly string PathField = "PATH";

        #endregion
    }
}
