using System;
using System.Runtime.Serialization;
using ActCatalog;
using Collections2;
using Core.Holders;
using Definitions;
using Identifiers;
using RenvifenCountry;
using Models;
using Persistence;
using Quantities;
using Sessions;

namespace Addressing.Regions {
    #pragma warning disable 1591
    
	/// <summary>
	/// Объект данных "REGION"
	/// </summary>
    [Serializable()]
    public partial class RegionEntity : PersistentObject
    {
		#region Поля класса
        
        /// <summary>
        /// Column descriptors are assigned once in the static constructor, so these are set before
        /// any instance or static member of the type is used.
        /// </summary>
        public static readonly AttributeInfo RegionIDColumn;
        
        public static readonly AttributeInfo NameColumn;
        
        public static readonly AttributeInfo CodeColumn;
        
        public static readonly AttributeInfo OkatoColumn;
        
        public static readonly AttributeInfo RegionTypeColumn;
        
        public static readonly AttributeInfo AddrObjectIDColumn;
        
        public static readonly AttributeInfo ActualStatusColumn;
        
        public static readonly AttributeInfo CountryColumn;
               
		#endregion
		#region Конструкторы
        
        /// <summary>
	    /// Конструктор объекта данных "REGION"
	    /// </summary>
        public RegionEntity() :
            base("RENVIFEN.REGION")
        { }

	    /// <summary>
	    /// Конструктор объекта данных "REGION"
	    /// </summary>
	    /// <param name="DataName">Системное имя объекта данных</param>
	    protected RegionEntity(String DataName) :
	        base(DataName)
	    { }

		/// <summary>
		/// Конструктор объекта данных "REGION"
		/// </summary>
		/// <param name="od">Класс, описывающий объект данных</param>
		/// <param name="apartment">Компания-владелец объекта</param>
		/// <param name="pkValue">Значение первичного ключа</param>
        protected RegionEntity(EntityDefinition od, Partition apartment, object pkValue) :
            base(od, apartment, pkValue)
        { }
        
        /// <summary>
	    /// Конструктор объекта данных "REGION"
	    /// </summary>
	    /// <param name="info">Данные сериализации</param>
        /// <param name="context">Контекст сериализации</param>
        protected RegionEntity(SerializationInfo info, StreamingContext context) :
            base(info, context)
        { }

		protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, object key)
		{
			return RegionQueryFactory.Create(definition, partition, key);
		}
		
		protected override QueryResult CreateIdentityQuery()
		{
			// The identity query is built from the identity the context holds for this instance,
			// not from the key passed to CreateQuery.
			return RegionIdentityQueryFactory.Create(Context.GetIdentity(this));
		}
		
		#endregion // Конструкторы
		#region Свойства объекта данных
		
        /// <summary>
        /// Доступ к атрибуту объекта "RegionID"
        /// </summary>
        public IdValue RegionID
        {
            // Attribute getters look the column up by its name string each time; the string must
            // match the name given to ColumnKeyProvider in the static constructor.
            get { return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "RegionID"); }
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
        /// Доступ к атрибуту объекта "RegionType"
        /// </summary>
        public TextValue RegionType
        {
            get { return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "RegionType"); }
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
        /// Доступ к ссылке на другой объект через связь "Country"
        /// </summary>
        public Country Country
        {
            // The reference is read as a raw column value and turned into an entity by Converter,
            // so the cast to Country holds only if the link resolves to that type.
            get { return (Country)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Country")); }
            // The setter writes into the column value object fetched from the current record
            // rather than replacing the column, so it acts on the record Accessor returns at the
            // time of the call.
            set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Country"), value); }
        }
		
		#endregion // Свойства объекта данных
		#region Статические методы

        /// <summary>
		/// Выбор объекта данных
		/// </summary>
		/// <param name="forUpdate">Признак блокировки объекта для последующего изменения</param>
		/// <param name="sysOrg">Компания-владелец объекта данных</param>
		/// <returns>Найденный объект, либо null</returns>
        public static RegionEntity Retrieve(bool forUpdate = true, Partition sysOrg = null)
        {
			// With no partition given, the lookup goes through ObjectFactory by the current
			// context; with one given, it goes through ContextFactory for that partition. The data
			// name string must match the one passed by the default constructor.
			if (sysOrg == null)
				return (RegionEntity)ObjectFactory.Retrieve("RENVIFEN.REGION", forUpdate);
			// forUpdate defaults to true, so a caller that omits it asks for the record to be
			// locked for later change.
			return (RegionEntity)ContextFactory.Retrieve(sysOrg, "RENVIFEN.REGION", forUpdate);
        }
		
		/// <summary>
		/// Выбор объекта данных по первичному ключу
		/// </summary>
		/// <param name="PKValue">Значение первичного ключа</param>
		/// <param name="sysOrg">Компания-владелец объекта данных</param>
		/// <returns>Найденный объект, либо null</returns>
        public static RegionEntity Retrieve(object PKValue, Partition sysOrg = null)
        {
			// The key lookup is split the same way: SessionFactory when sysOrg is null,
			// ContextSessionFactory otherwise. The result may be null when no record matches.
			if (sysOrg == null)
				return (RegionEntity)SessionFactory.Retrieve("RENVIFEN.REGION", PKValue);
			return (RegionEntity)ContextSessionFactory.Retrieve(sysOrg, "RENVIFEN.REGION", PKValue);
        }

		#endregion // Статические методы
		#region Методы
		
		/// <summary>
		/// Returns an empty set unless the request is a SerializableModel; only then is
		/// AddrObjectID added, so no other request kind gets any required column from this type.
		/// </summary>
		public override AttributeSet GetRequiredAttributes(AttributeRequest request)
		{
			AttributeSet attributes = AttributeSetFactory.Create();
			if (request is SerializableModel)
			{
				// AddrObjectID is the only column listed for serialization here; Country, Name and
				// the rest are not requested by this method.
				AttributeSetWriter.Add(attributes, AddrObjectIDColumn);
			}
			return attributes;
		}
		
		#endregion
		#region Поля класса, метаданные

		static RegionEntity()
		{
			RegionIDColumn = ColumnKeyProvider.GetColumn("RegionID");
			NameColumn = ColumnKeyProvider.GetColumn("Name");
			CodeColumn = ColumnKeyProvider.GetColumn("Code");
			OkatoColumn = ColumnKeyProvider.GetColumn("Okato");
			RegionTypeColumn = ColumnKeyProvider.GetColumn("RegionType");
			AddrObjectIDColumn = ColumnKeyProvider.GetColumn("AddrObjectID");
			ActualStatusColumn = ColumnKeyProvider.GetColumn("ActualStatus");
			CountryColumn = ColumnKeyProvider.GetColumn("Country");
		}

		#endregion // Поля класса, метаданные
    }
}
