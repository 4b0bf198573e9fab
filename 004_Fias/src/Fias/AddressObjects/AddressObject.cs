/*
 * Maps a row of FIAS.ADDR_OBJ onto an EntityBase object: one address object with its numeric and
 * GUID identifiers, name, type short name, level, operation status, validity dates, actuality and
 * activity flags, region code and postal code. Create and GetByKey hand off to a session-bound
 * factory when a session is supplied and to a global one otherwise. The base class calls
 * CreateQuery with a definition, session and key to load rows, and CreateIdentityQuery to build a
 * lookup from the current Key. Every property casts one named column read from Record.
 */
using System;
using VCLib.Expressions;
using System.Runtime.Serialization;
using Persistence;
using ServiceLocator;
using Session = Sessions.Partition;

namespace Fias.AddressObjects
{
    [System.Serializable]
    public partial class AddressObject: EntityBase
    {
		/// <summary>
		/// Binds to FIAS.ADDR_OBJ, the same name the static factories pass.
		/// </summary>
		public AddressObject() : base("FIAS.ADDR_OBJ")
		{
		}
		
		protected AddressObject(string DataName) : base(DataName)
		{
		}
		
		protected AddressObject(ObjectDefinition od, Session apartment , object pkValue) : base (od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Deserialization path: the serialized state goes to the base constructor unchanged, and
		/// nothing is added here.
		/// </summary>
		protected AddressObject(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		protected override QueryResult CreateQuery(ObjectDefinition definition, Session session, object key)
		{
			return AddressObjectRowsQuery.Create(definition, session, key);
		}
		
		protected override QueryResult CreateIdentityQuery()
		{
			// Built from Key alone, so the identity query reflects whatever key the object holds
			// at the time of the call.
			return AddressObjectKeyQuery.Create(this.Key);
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
        /// Глобальный уникальный идентификатор адресного объекта
        /// </summary>
        public IntValue ObjectId
        {
            get
            {
                return (IntValue)this.Record.GetValue("OBJECTID");
            }
        }
		/// <summary>
        /// Глобальный уникальный идентификатор адресного объекта ФИАС
        /// </summary>
        public GuidValue ObjectGuid
        {
            get
            {
                // OBJECTGUID is a GuidValue kept alongside the integer OBJECTID. They are separate
                // columns, and neither getter derives one from the other.
                return (GuidValue)this.Record.GetValue("OBJECTGUID");
            }
        }
		/// <summary>
        /// Наименование
        /// </summary>
        public TextValue Name
        {
            get
            {
                return (TextValue)this.Record.GetValue("NAME");
            }
        }
		/// <summary>
        /// Краткое наименование типа объекта
        /// </summary>
        public TextValue TypeName
        {
            get
            {
                // TYPENAME holds the type's short name as text, not a key; nothing here loads the
                // matching AddressObjectType.
                return (TextValue)this.Record.GetValue("TYPENAME");
            }
        }
		/// <summary>
        /// Уровень адресного объекта
        /// </summary>
        public StatusValue Level
        {
            get
            {
                // LEVEL is a StatusValue here but a TextValue on AddressObjectType, so matching an
                // object to its type level needs a conversion.
                return (StatusValue)this.Record.GetValue("LEVEL");
            }
        }
		/// <summary>
        /// Статус действия над записью – причина появления записи
        /// </summary>
        public StatusValue OperTypeId
        {
            get
            {
                return (StatusValue)this.Record.GetValue("OPERTYPEID");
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
		/// <summary>
        /// Статус актуальности адресного объекта ФИАС
        /// </summary>
        public FlagValue IsActual
        {
            get
            {
                // ISACTUAL and ISACTIVE are two separate flags; neither getter looks at the other
                // flag or at the dates.
                return (FlagValue)this.Record.GetValue("ISACTUAL");
            }
        }
		/// <summary>
        /// Признак действующего адресного объекта
        /// </summary>
        public FlagValue IsActive
        {
            get
            {
                return (FlagValue)this.Record.GetValue("ISACTIVE");
            }
        }
		/// <summary>
        /// Код региона
        /// </summary>
        public TextValue RegionCode
        {
            get
            {
                return (TextValue)this.Record.GetValue("REGIONCODE");
            }
        }
		/// <summary>
        /// Почтовый индекс
        /// </summary>
        public TextValue PostalCode
        {
            get
            {
                return (TextValue)this.Record.GetValue("POSTALCODE");
            }
        }
		public static AddressObject Create(bool initialize = true, Session session = null)
		{
			if (session == null) 
			{
				return (AddressObject)EntityFinder.Create("FIAS.ADDR_OBJ", initialize);
			}
			return (AddressObject)KeyedQueryFactory.Create(session, "FIAS.ADDR_OBJ", initialize);
		}
		
		/// <summary>
		/// With no session the key goes to the global locator, otherwise to the session's lookup. A
		/// null result returns null, and an entity of an unrelated type makes the cast throw.
		/// </summary>
		public static AddressObject GetByKey(object key, Session session = null)
		{
			if (session == null) 
			{
				return (AddressObject)EntityLocator.Get("FIAS.ADDR_OBJ", key);
			}
			return (AddressObject)KeyedRecordLookup.Get(session, "FIAS.ADDR_OBJ", key);
		}

		/// <summary>
		/// Sets fourteen column-name fields to the literals the getters use. The getters pass their
		/// own strings, so renaming a column means editing both places.
		/// </summary>
		static AddressObject()
		{
			idColumn = "ID";
			objectIdColumn = "OBJECTID";
			objectGuidColumn = "OBJECTGUID";
			nameColumn = "NAME";
			typeNameColumn = "TYPENAME";
			levelColumn = "LEVEL";
			operTypeIdColumn = "OPERTYPEID";
			updateDateColumn = "UPDATEDATE";
			startDateColumn = "STARTDATE";
			endDateColumn = "ENDDATE";
			isActualColumn = "ISACTUAL";
			isActiveColumn = "ISACTIVE";
			regionCodeColumn = "REGIONCODE";
			postalCodeColumn = "POSTALCODE";
		}
    }
}
