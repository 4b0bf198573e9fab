using System;
using System.Runtime.Serialization;
using ActCatalog;
using Collections2;
using Core.Holders;
using Definitions;
using Geo.Districts;
using Identifiers;
using RenvifenCity;
using Insurance5;
using Models;
using Persistence;
using Quantities;
using Sessions;

namespace Addressing.Streets {
    #pragma warning disable 1591
    
	/// <summary>
	/// Объект данных "STREET"
	/// </summary>
    [Serializable()]
    public partial class StreetEntity : PersistentObject
    {
		#region Поля класса
        
        public static readonly AttributeInfo StreetIDColumn;
        
        public static readonly AttributeInfo NameColumn;
        
        public static readonly AttributeInfo CodeColumn;
        
        public static readonly AttributeInfo OkatoColumn;
        
        public static readonly AttributeInfo StreetTypeColumn;
        
        public static readonly AttributeInfo ZIPCodeColumn;

        public static readonly AttributeInfo AddrObjectIDColumn;
        
        public static readonly AttributeInfo ActualStatusColumn;
        
        public static readonly AttributeInfo CityColumn;
        
        public static readonly AttributeInfo DistrictColumn;

        public static readonly AttributeInfo CreatorUserColumn;
               
		#endregion
		#region Конструкторы
        
        /// <summary>
	    /// Конструктор объекта данных "STREET"
	    /// </summary>
        public StreetEntity() :
            base("RENVIFEN.STREET")
        { }

	    /// <summary>
	    /// Конструктор объекта данных "STREET"
	    /// </summary>
	    /// <param name="DataName">Системное имя объекта данных</param>
	    protected StreetEntity(String DataName) :
	        base(DataName)
	    { }

		/// <summary>
		/// Конструктор объекта данных "STREET"
		/// </summary>
		/// <param name="od">Класс, описывающий объект данных</param>
		/// <param name="apartment">Компания-владелец объекта</param>
		/// <param name="pkValue">Значение первичного ключа</param>
        protected StreetEntity(EntityDefinition od, Partition apartment, object pkValue) :
            base(od, apartment, pkValue)
        { }
        
        /// <summary>
	    /// Конструктор объекта данных "STREET"
	    /// </summary>
	    /// <param name="info">Данные сериализации</param>
        /// <param name="context">Контекст сериализации</param>
        protected StreetEntity(SerializationInfo info, StreamingContext context) :
            base(info, context)
        { }

		protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, object key)
		{
			return StreetQueryFactory.Create(definition, partition, key);
		}
		
		protected override QueryResult CreateIdentityQuery()
		{
			// The identity query is built from the identity the context keeps for this instance.
			return StreetIdentityQueryFactory.Create(Context.GetIdentity(this));
		}
		
		#endregion // Конструкторы
		#region Свойства объекта данных
		
        /// <summary>
        /// Доступ к атрибуту объекта "StreetID"
        /// </summary>
        public IdValue StreetID
        {
            // Getters fetch the column by a name string on each call; that string must match the
            // name used in the static constructor.
            get { return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "StreetID"); }
        }
        
        /// <summary>
        /// Доступ к атрибуту объекта "Name"
        /// </summary>
        public TextValue Name
        {
            get { return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Name"); }
        }
        
        /// <summary>
        /// Доступ к атрибуту объекта "Code"
        /// </summary>
        public TextValue Code
        {
            get { return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Code"); }
        }
        
        /// <summary>
        /// Доступ к атрибуту объекта "Okato"
        /// </summary>
        public TextValue Okato
        {
            get { return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Okato"); }
        }
        
        /// <summary>
        /// Доступ к атрибуту объекта "StreetType"
        /// </summary>
        public TextValue StreetType
        {
            get { return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "StreetType"); }
        }
        
        /// <summary>
        /// Доступ к атрибуту объекта "ZIPCode"
        /// </summary>
        public TextValue ZIPCode
        {
            get { return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ZIPCode"); }
        }
        
        /// <summary>
        /// Доступ к атрибуту объекта "AddrObjectID"
        /// </summary>
        public AddrObjectIdValue AddrObjectID
        {
            get { return (AddrObjectIdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AddrObjectID"); }
        }
        
        /// <summary>
        /// Доступ к атрибуту объекта "ActualStatus"
        /// </summary>
        public CodeValue ActualStatus
        {
            get { return (CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ActualStatus"); }
        }
		
		/// <summary>
        /// Доступ к ссылке на другой объект через связь "City"
        /// </summary>
        public City City
        {
            // The link column value is converted to an entity and cast to City; the cast holds
            // only if the link points to a City record.
            get { return (City)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "City")); }
            // The setter updates the column value object of the record Accessor returns now,
            // rather than swapping the column itself.
            set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "City"), value); }
        }
		
		/// <summary>
        /// Доступ к ссылке на другой объект через связь "District"
        /// </summary>
        public District District
        {
            get { return (District)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "District")); }
            set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "District"), value); }
        }
		
		/// <summary>
        /// Доступ к ссылке на другой объект через связь "CreatorUser"
        /// </summary>
        public UserRecord CreatorUser
        {
            // CreatorUser is read and written like the other links, but it is left out of the
            // columns GetRequiredAttributes lists for serialization.
            get { return (UserRecord)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "CreatorUser")); }
            set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "CreatorUser"), value); }
        }
		
		#endregion // Свойства объекта данных
		#region Статические методы

        /// <summary>
		/// Выбор объекта данных
		/// </summary>
		/// <param name="forUpdate">Признак блокировки объекта для последующего изменения</param>
		/// <param name="sysOrg">Компания-владелец объекта данных</param>
		/// <returns>Найденный объект, либо null</returns>
        public static StreetEntity Retrieve(bool forUpdate = true, Partition sysOrg = null)
        {
			// With no partition, ObjectFactory loads by the current context; with one,
			// ContextFactory loads for that partition. forUpdate defaults to true, so omitting it
			// asks for a lock.
			if (sysOrg == null)
				return (StreetEntity)ObjectFactory.Retrieve("RENVIFEN.STREET", forUpdate);
			return (StreetEntity)ContextFactory.Retrieve(sysOrg, "RENVIFEN.STREET", forUpdate);
        }
		
		/// <summary>
		/// Выбор объекта данных по первичному ключу
		/// </summary>
		/// <param name="PKValue">Значение первичного ключа</param>
		/// <param name="sysOrg">Компания-владелец объекта данных</param>
		/// <returns>Найденный объект, либо null</returns>
        public static StreetEntity Retrieve(object PKValue, Partition sysOrg = null)
        {
			// The key lookup uses SessionFactory when sysOrg is null and ContextSessionFactory
			// otherwise, and may return null when nothing matches.
			if (sysOrg == null)
				return (StreetEntity)SessionFactory.Retrieve("RENVIFEN.STREET", PKValue);
			return (StreetEntity)ContextSessionFactory.Retrieve(sysOrg, "RENVIFEN.STREET", PKValue);
        }

		#endregion // Статические методы
		#region Методы
		
		/// <summary>
		/// Only a SerializableModel request gets columns: City, District and AddrObjectID, in that
		/// order. Any other request gets an empty set, and the other columns, CreatorUser among
		/// them, are never listed here.
		/// </summary>
		public override AttributeSet GetRequiredAttributes(AttributeRequest request)
		{
			AttributeSet attributes = AttributeSetFactory.Create();
			if (request is SerializableModel)
			{
				// City and District are links, so they are added so that a serialized street keeps
				// its references along with AddrObjectID.
				AttributeSetWriter.Add(attributes, CityColumn);
				AttributeSetWriter.Add(attributes, DistrictColumn);
				AttributeSetWriter.Add(attributes, AddrObjectIDColumn);
			}
			return attributes;
		}
		
		#endregion
		#region Поля класса, метаданные

		/// <summary>
		/// All eleven column descriptors are resolved here once per type, before first use of the
		/// class.
		/// </summary>
		static StreetEntity()
		{
			StreetIDColumn = ColumnKeyProvider.GetColumn("StreetID");
			NameColumn = ColumnKeyProvider.GetColumn("Name");
			CodeColumn = ColumnKeyProvider.GetColumn("Code");
			OkatoColumn = ColumnKeyProvider.GetColumn("Okato");
			StreetTypeColumn = ColumnKeyProvider.GetColumn("StreetType");
			ZIPCodeColumn = ColumnKeyProvider.GetColumn("ZIPCode");
			AddrObjectIDColumn = ColumnKeyProvider.GetColumn("AddrObjectID");
			ActualStatusColumn = ColumnKeyProvider.GetColumn("ActualStatus");
			CityColumn = ColumnKeyProvider.GetColumn("City");
			DistrictColumn = ColumnKeyProvider.GetColumn("District");
			CreatorUserColumn = ColumnKeyProvider.GetColumn("CreatorUser");
		}

		#endregion // Поля класса, метаданные
    }
}
