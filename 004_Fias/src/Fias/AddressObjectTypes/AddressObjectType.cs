/*
 * Maps a row of FIAS.ADDR_OBJ_TYPES onto an EntityBase object: a type of address object with a
 * level, short and full names, a description, validity dates and an activity flag. Instances come
 * from Create and GetByKey, each of which uses a session-bound factory when a session is passed
 * and a global one otherwise. The base class calls CreateQuery to fetch rows and
 * CreateIdentityQuery to locate this object by its Key. Each property is a typed read of one named
 * column from Record.
 */
using System;
using VCLib.Expressions;
using System.Runtime.Serialization;
using Persistence;
using ServiceLocator;
using Session = Sessions.Partition;

namespace Fias.AddressObjectTypes
{
    /// <summary>
    /// Типы адресных объектов, применяемые в адресации
    /// </summary>
    [System.Serializable]
    public partial class AddressObjectType: EntityBase
    {
		/// <summary>
		/// Binds the object to the same FIAS.ADDR_OBJ_TYPES data name that Create and GetByKey pass
		/// to the factories.
		/// </summary>
		public AddressObjectType() : base("FIAS.ADDR_OBJ_TYPES")
		{
		}
		
		protected AddressObjectType(string DataName) : base(DataName)
		{
		}
		
		/// <summary>
		/// Used when an object is bound to a definition, a session and a primary key value at once;
		/// all three go to the base unchanged.
		/// </summary>
		protected AddressObjectType(ObjectDefinition od, Session apartment , object pkValue) : base (od, apartment, pkValue)
		{
		}
		
		protected AddressObjectType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		protected override QueryResult CreateQuery(ObjectDefinition definition, Session session, object key)
		{
			return AddressObjectTypeRowsQuery.Create(definition, session, key);
		}
		
		protected override QueryResult CreateIdentityQuery()
		{
			return AddressObjectTypeKeyQuery.Create(this.Key);
		}
		/// <summary>
        /// Идентификатор записи
        /// </summary>
        public StatusValue Id
        {
            get
            {
                // Unlike the other FIAS entities here, the identifier is a StatusValue rather than
                // an IntValue, so code that casts it to IntValue would fail.
                return (StatusValue)this.Record.GetValue("ID");
            }
        }
		/// <summary>
        /// Уровень адресного объекта
        /// </summary>
        public TextValue Level
        {
            get
            {
                // Level is stored as text here, while AddressObject exposes LEVEL as a
                // StatusValue, so comparing the two needs a conversion.
                return (TextValue)this.Record.GetValue("LEVEL");
            }
        }
		/// <summary>
        /// Краткое наименование типа объекта
        /// </summary>
        public TextValue ShortName
        {
            get
            {
                return (TextValue)this.Record.GetValue("SHORTNAME");
            }
        }
		/// <summary>
        /// Полное наименование типа объекта
        /// </summary>
        public TextValue Name
        {
            get
            {
                return (TextValue)this.Record.GetValue("NAME");
            }
        }
		/// <summary>
        /// Описание
        /// </summary>
        public TextValue Desc
        {
            get
            {
                return (TextValue)this.Record.GetValue("DESC");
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
        /// Активность типа адресации
        /// </summary>
        public FlagValue IsActive
        {
            get
            {
                // ISACTIVE is read as a FlagValue on its own; the property does not check the
                // start and end dates.
                return (FlagValue)this.Record.GetValue("ISACTIVE");
            }
        }
		public static AddressObjectType Create(bool initialize = true, Session session = null)
		{
			if (session == null) 
			{
				return (AddressObjectType)EntityFinder.Create("FIAS.ADDR_OBJ_TYPES", initialize);
			}
			return (AddressObjectType)KeyedQueryFactory.Create(session, "FIAS.ADDR_OBJ_TYPES", initialize);
		}
		
		public static AddressObjectType GetByKey(object key, Session session = null)
		{
			if (session == null) 
			{
				return (AddressObjectType)EntityLocator.Get("FIAS.ADDR_OBJ_TYPES", key);
			}
			return (AddressObjectType)KeyedRecordLookup.Get(session, "FIAS.ADDR_OBJ_TYPES", key);
		}

		/// <summary>
		/// Sets the nine column-name fields once, before first use of the type. The getters do not
		/// read these fields, so renaming a column means changing both this assignment and the
		/// getter literal.
		/// </summary>
		static AddressObjectType()
		{
			idColumn = "ID";
			levelColumn = "LEVEL";
			shortNameColumn = "SHORTNAME";
			nameColumn = "NAME";
			descColumn = "DESC";
			updateDateColumn = "UPDATEDATE";
			startDateColumn = "STARTDATE";
			endDateColumn = "ENDDATE";
			isActiveColumn = "ISACTIVE";
		}
    }
}
