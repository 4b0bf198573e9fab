/*
 * Maps one row of the "FIAS.HOUSES_PARAMS" data source onto a persistence entity. The constructors
 * hand that data name, or a caller-supplied definition, session and key, to the base class. The
 * two query overrides delegate building queries to factories reached through ServiceLocator. Each
 * attribute method reads one column from the inherited Record and casts it to a typed value. The
 * static Load and FindByKey choose a lookup service by whether a session is passed, and the Field
 * Names constants repeat the column keys the accessors use.
 */
using System;
using Session = Sessions.Partition;

namespace FiasHouseParams
{
    [Serializable]
    public class HouseParams : Persistence.EntityBase
    {
        #region Constructors
        /// <summary>
        /// The public constructor fixes the data name. The protected overloads let subclasses or
        /// the serializer supply another name, a definition with session and primary key, or
        /// serialized state.
        /// </summary>
        public HouseParams() : base("FIAS.HOUSES_PARAMS") { }

        protected HouseParams(string DataName) : base(DataName) { }

        protected HouseParams(ObjectDefinition od, Session apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected HouseParams(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        #endregion

        protected override QueryResult CreateQuery(ObjectDefinition definition, Session session, object key) { return ServiceLocator.HouseParamsCriteriaFactory.Create(definition, session, key); }

        /// <summary>
        /// The entity is wrapped by DeferredTaskQueue before it reaches the default criteria
        /// factory, so the factory receives the wrapper and not this instance directly.
        /// </summary>
        protected override QueryResult CreateIdentityQuery() { return ServiceLocator.HouseParamsDefaultCriteriaFactory.Create(ServiceLocator.DeferredTaskQueue.Wrap(this)); }

        
        #region Attributes
        public IntValue Id()
        {
            // This is an explicit cast, so a stored value of another type throws at the call
            // instead of yielding a wrong-typed result.
            return (IntValue)this.Record.GetValue("ID");
        }

        public IntValue ObjectId()
        {
            return (IntValue)this.Record.GetValue("OBJECTID");
        }

        public __n7ba29619150a1f8d4c2a7b7a.StatusValue TypeId()
        {
            return (__n7ba29619150a1f8d4c2a7b7a.StatusValue)this.Record.GetValue("TYPEID");
        }

        public __n6635a5f16e5f1860186ba393.TextValue Value()
        {
            return (__n6635a5f16e5f1860186ba393.TextValue)this.Record.GetValue("VALUE");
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

        #endregion

        #region Selections

        /// <summary>
        /// With no session, EntityFinder loads by data name and flag alone. With a session,
        /// KeyedQueryFactory loads scoped to that session. The flag defaults to true and is
        /// forwarded unchanged.
        /// </summary>
        public static HouseParams Load(bool flag = true, Session session = null) { return session == null ? (HouseParams)ServiceLocator.EntityFinder.Load("FIAS.HOUSES_PARAMS", flag) : (HouseParams)ServiceLocator.KeyedQueryFactory.Load(session, "FIAS.HOUSES_PARAMS", flag); }

        /// <summary>
        /// This uses the same split as Load: EntityLocator.Find without a session and
        /// KeyedRecordLookup.Find with one. Either result is cast, so a mismatched entity type
        /// throws.
        /// </summary>
        public static HouseParams FindByKey(object key, Session session = null) { return session == null ? (HouseParams)ServiceLocator.EntityLocator.Find("FIAS.HOUSES_PARAMS", key) : (HouseParams)ServiceLocator.KeyedRecordLookup.Find(session, "FIAS.HOUSES_PARAMS", key); }
        #endregion
        #region Field Names
        /// <summary>
        /// These keys duplicate the literals passed to Record.GetValue above, so renaming a column
        /// means editing both places.
        /// </summary>
        public static readonly string IdField = "ID";
        public static readonly string ObjectIdField = "OBJECTID";
        public static readonly string TypeIdField = "TYPEID";
        public static readonly string ValueField = "VALUE";
        public static readonly string UpdateDateField = "UPDATEDATE";
        public static readonly string StartDateField = "STARTDATE";
        public static readonly string EndDateField = "ENDDATE";

        #endregion
    }
}
