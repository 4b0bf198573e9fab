/*
 * Exposes a row of "FIAS.HOUSE_TYPES" as a persistence entity, following the same layout as the
 * other entities here. Construction binds the data name, query creation goes to the HouseType
 * factories in ServiceLocator, and typed accessors cast Record columns for the identifier, three
 * text fields, three dates and an active flag. Static lookups branch on whether a session is
 * supplied, and constant field names mirror the accessor keys.
 */
using System;
using Session = Sessions.Partition;

namespace FiasHouseTypes
{
    [Serializable]
    public class HouseType : Persistence.EntityBase
    {
        #region Constructors
        /// <summary>
        /// Instances made this way are bound to "FIAS.HOUSE_TYPES". The protected overloads accept
        /// an explicit name, a definition with session and key, or serialization data.
        /// </summary>
        public HouseType() : base("FIAS.HOUSE_TYPES") { }

        protected HouseType(string DataName) : base(DataName) { }

        protected HouseType(ObjectDefinition od, Session apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected HouseType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        #endregion

        protected override QueryResult CreateQuery(ObjectDefinition definition, Session session, object key) { return ServiceLocator.HouseTypeCriteriaFactory.Create(definition, session, key); }

        /// <summary>
        /// The default criteria factory is given this entity wrapped by DeferredTaskQueue, not the
        /// bare instance.
        /// </summary>
        protected override QueryResult CreateIdentityQuery() { return ServiceLocator.HouseTypeDefaultCriteriaFactory.Create(ServiceLocator.DeferredTaskQueue.Wrap(this)); }

        
        #region Attributes
        /// <summary>
        /// ID is cast to StatusValue here, whereas HouseParams casts its ID column to IntValue.
        /// Code comparing identifiers across the two entities has to account for the different
        /// types.
        /// </summary>
        public __n7ba29619150a1f8d4c2a7b7a.StatusValue Id()
        {
            return (__n7ba29619150a1f8d4c2a7b7a.StatusValue)this.Record.GetValue("ID");
        }

        public __n6635a5f16e5f1860186ba393.TextValue Name()
        {
            return (__n6635a5f16e5f1860186ba393.TextValue)this.Record.GetValue("NAME");
        }

        public __n6635a5f16e5f1860186ba393.TextValue ShortName()
        {
            return (__n6635a5f16e5f1860186ba393.TextValue)this.Record.GetValue("SHORTNAME");
        }

        public __n6635a5f16e5f1860186ba393.TextValue Description()
        {
            // The column key is "DESC", not "DESCRIPTION"; the DescriptionField constant holds the
            // same key.
            return (__n6635a5f16e5f1860186ba393.TextValue)this.Record.GetValue("DESC");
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
            // The active flag is only read here. Neither lookup in this class filters on it.
            return (FlagValue)this.Record.GetValue("ISACTIVE");
        }

        #endregion

        #region Selections

        /// <summary>
        /// A null session routes to EntityFinder.Load, and any other session routes to
        /// KeyedQueryFactory.Load with that session. The flag is passed through with a default of
        /// true.
        /// </summary>
        public static HouseType Load(bool flag = true, Session session = null) { return session == null ? (HouseType)ServiceLocator.EntityFinder.Load("FIAS.HOUSE_TYPES", flag) : (HouseType)ServiceLocator.KeyedQueryFactory.Load(session, "FIAS.HOUSE_TYPES", flag); }

        /// <summary>
        /// Without a session, EntityLocator resolves the key. With a session, KeyedRecordLookup
        /// resolves it inside that session.
        /// </summary>
        public static HouseType FindByKey(object key, Session session = null) { return session == null ? (HouseType)ServiceLocator.EntityLocator.Find("FIAS.HOUSE_TYPES", key) : (HouseType)ServiceLocator.KeyedRecordLookup.Find(session, "FIAS.HOUSE_TYPES", key); }
        #endregion
        #region Field Names
        public static readonly string IdField = "ID";
        public static readonly string NameField = "NAME";
        public static readonly string ShortNameField = "SHORTNAME";
        /// <summary>
        /// The property is named Description but the key is "DESC"; use this constant rather than
        /// the property name when building queries.
        /// </summary>
        public static readonly string DescriptionField = "DESC";
        public static readonly string UpdateDateField = "UPDATEDATE";
        public static readonly string StartDateField = "STARTDATE";
        public static readonly string EndDateField = "ENDDATE";
        public static readonly string IsActiveField = "ISACTIVE";

        #endregion
    }
}
