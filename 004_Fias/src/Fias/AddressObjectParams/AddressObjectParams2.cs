/*
 * Maps a row of FIAS.ADDR_OBJ_PARAMS onto an EntityBase object: a typed text parameter attached to
 * an address object through OBJECTID, with update, start and end dates. Create and GetByKey choose
 * a session-bound or a global factory, depending on whether a session is passed. The base class
 * calls CreateQuery to load rows and CreateIdentityQuery to build the key lookup.
 */
using System;
using VCLib.Expressions;
using System.Runtime.Serialization;
using Persistence;
using ServiceLocator;
using Session = Sessions.Partition;

namespace Fias.AddressObjectParams
{
    [System.Serializable]
    public partial class AddressObjectParams2: EntityBase
    {
		public AddressObjectParams2() : base("FIAS.ADDR_OBJ_PARAMS")
		{
		}
		
		/// <summary>
		/// Lets a derived type bind the same columns to a data name other than
		/// FIAS.ADDR_OBJ_PARAMS.
		/// </summary>
		protected AddressObjectParams2(string DataName) : base(DataName)
		{
		}
		
		protected AddressObjectParams2(ObjectDefinition od, Session apartment , object pkValue) : base (od, apartment, pkValue)
		{
		}
		
		protected AddressObjectParams2(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		protected override QueryResult CreateQuery(ObjectDefinition definition, Session session, object key)
		{
			// Passes the definition, session and key through to the rows query unchanged.
			return AddressObjectParamsRowsQuery.Create(definition, session, key);
		}
		
		protected override QueryResult CreateIdentityQuery()
		{
			return AddressObjectParamsKeyQuery.Create(this.Key);
		}
		/// <summary>
        /// Идентификатор записи
        /// </summary>
        public IntValue Id
        {
            get
            {
                return (IntValue)this.Record.GetValue("ID");
            }
        }
		/// <summary>
        /// Глобальный уникальный идентификатор объекта (ссылка на ADDR_OBJ)
        /// </summary>
        public IntValue ObjectId
        {
            get
            {
                return (IntValue)this.Record.GetValue("OBJECTID");
            }
        }
		/// <summary>
        /// Тип параметра
        /// </summary>
        public StatusValue TypeId
        {
            get
            {
                // TYPEID is read as a StatusValue, not an IntValue like the identifiers, and the
                // cast throws if the record stores another type.
                return (StatusValue)this.Record.GetValue("TYPEID");
            }
        }
		/// <summary>
        /// Значение параметра
        /// </summary>
        public TextValue Value
        {
            get
            {
                // The parameter value is exposed as text whatever TypeId says, so interpreting it
                // is left to callers.
                return (TextValue)this.Record.GetValue("VALUE");
            }
        }
		/// <summary>
        /// Дата внесения (обновления) записи
        /// </summary>
        public DateValue UpdateDate
        {
            get
            {
                return (DateValue)this.Record.GetValue("UPDATEDATE");
            }
        }
		/// <summary>
        /// Начало действия записи
        /// </summary>
        public DateValue StartDate
        {
            get
            {
                return (DateValue)this.Record.GetValue("STARTDATE");
            }
        }
		/// <summary>
        /// Окончание действия записи
        /// </summary>
        public DateValue EndDate
        {
            get
            {
                return (DateValue)this.Record.GetValue("ENDDATE");
            }
        }
		public static AddressObjectParams2 Create(bool initialize = true, Session session = null)
		{
			if (session == null) 
			{
				return (AddressObjectParams2)EntityFinder.Create("FIAS.ADDR_OBJ_PARAMS", initialize);
			}
			return (AddressObjectParams2)KeyedQueryFactory.Create(session, "FIAS.ADDR_OBJ_PARAMS", initialize);
		}
		
		/// <summary>
		/// Without a session the key is resolved through the global locator; with one, through that
		/// session's lookup. A null lookup result is returned as null.
		/// </summary>
		public static AddressObjectParams2 GetByKey(object key, Session session = null)
		{
			if (session == null) 
			{
				return (AddressObjectParams2)EntityLocator.Get("FIAS.ADDR_OBJ_PARAMS", key);
			}
			return (AddressObjectParams2)KeyedRecordLookup.Get(session, "FIAS.ADDR_OBJ_PARAMS", key);
		}

		/// <summary>
		/// Assigns the seven column-name fields. They duplicate the strings the getters pass to
		/// Record.GetValue, so a renamed column has to change in both places.
		/// </summary>
		static AddressObjectParams2()
		{
			idColumn = "ID";
			objectIdColumn = "OBJECTID";
			typeIdColumn = "TYPEID";
			valueColumn = "VALUE";
			updateDateColumn = "UPDATEDATE";
			startDateColumn = "STARTDATE";
			endDateColumn = "ENDDATE";
		}
    }
}
