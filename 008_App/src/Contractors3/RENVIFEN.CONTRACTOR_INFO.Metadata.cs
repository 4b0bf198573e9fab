using System;
using System.Runtime.Serialization;
using Acts;
using App.ContractSubjectAddInfo;
using Collections2;
using Contractors2;
using Core.Holders;
using Definitions;
using Identifiers;
using Persistence;
using Sessions;

namespace Contractors3 {
    #pragma warning disable 1591
    
	/// <summary>
	/// Объект данных "CONTRACTOR_INFO"
	/// </summary>
    [Serializable()]
    public partial class ContractorInfoEntity : PersistentObject
    {
		#region Поля класса
        
        public static readonly AttributeInfo ContractorInfoIDColumn;
        
        public static readonly AttributeInfo ContractSubjAddinfoColumn;
        
        public static readonly AttributeInfo ContractorColumn;
        
        public static readonly AttributeInfo ProgramInfosColumn;
               
		#endregion
		#region Конструкторы
        
        /// <summary>
	    /// Конструктор объекта данных "CONTRACTOR_INFO"
	    /// </summary>
        public ContractorInfoEntity() :
            base("RENVIFEN.CONTRACTOR_INFO")
        { }

	    /// <summary>
	    /// Конструктор объекта данных "CONTRACTOR_INFO"
	    /// </summary>
	    /// <param name="DataName">Системное имя объекта данных</param>
	    protected ContractorInfoEntity(String DataName) :
	        base(DataName)
	    { }

		/// <summary>
		/// Конструктор объекта данных "CONTRACTOR_INFO"
		/// </summary>
		/// <param name="od">Класс, описывающий объект данных</param>
		/// <param name="apartment">Компания-владелец объекта</param>
		/// <param name="pkValue">Значение первичного ключа</param>
        protected ContractorInfoEntity(EntityDefinition od, Partition apartment, object pkValue) :
            base(od, apartment, pkValue)
        { }
        
        /// <summary>
	    /// Конструктор объекта данных "CONTRACTOR_INFO"
	    /// </summary>
	    /// <param name="info">Данные сериализации</param>
        /// <param name="context">Контекст сериализации</param>
        protected ContractorInfoEntity(SerializationInfo info, StreamingContext context) :
            base(info, context)
        { }

		/// <summary>
		/// This type has no Retrieve helpers and does not override GetRequiredAttributes, so
		/// loading goes through the base class and this query factory.
		/// </summary>
		protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, object key)
		{
			return ContractorInfoQueryFactory.Create(definition, partition, key);
		}
		
		protected override QueryResult CreateIdentityQuery()
		{
			// The identity query uses the identity the context holds for this instance.
			return ContractorInfoIdentityQueryFactory.Create(Context.GetIdentity(this));
		}
		
		#endregion // Конструкторы
		#region Свойства объекта данных
		
        /// <summary>
        /// Доступ к атрибуту объекта "ContractorInfoID"
        /// </summary>
        public IdValue ContractorInfoID
        {
            get { return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractorInfoID"); }
        }
        
        /// <summary>
        /// Доступ к ссылке на другой объект через связь "ContractSubjAddinfo"
        /// </summary>
        public ContractSubjAddInfo ContractSubjAddinfo
        {
            // The link column is converted to an entity and cast to ContractSubjAddInfo; the cast
            // holds only if the link resolves to that type.
            get { return (ContractSubjAddInfo)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjAddinfo")); }
            // The setter writes into the column value object of the record Accessor returns, not a
            // new column.
            set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjAddinfo"), value); }
        }
        
        /// <summary>
        /// Доступ к ссылке на другой объект через связь "Contractor"
        /// </summary>
        public Contractor Contractor
        {
            get { return (Contractor)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Contractor")); }
            set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Contractor"), value); }
        }

		/// <summary>
        /// Доступ к связанным объектам через связь "ProgramInfos"
        /// </summary>        
        public ProgramInfoCollection ProgramInfos
        {
            // ProgramInfos is a collection of linked records read straight from the column, with
            // no setter, so callers change its contents rather than replace it.
            get { return (ProgramInfoCollection)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ProgramInfos"); }
        }
		
		#endregion // Свойства объекта данных
		#region Поля класса, метаданные

		/// <summary>
		/// Column descriptors are resolved once per type, before first use of the class.
		/// </summary>
		static ContractorInfoEntity()
		{
			ContractorInfoIDColumn = ColumnKeyProvider.GetColumn("ContractorInfoID");
			ContractSubjAddinfoColumn = ColumnKeyProvider.GetColumn("ContractSubjAddinfo");
			ContractorColumn = ColumnKeyProvider.GetColumn("Contractor");
			ProgramInfosColumn = ColumnKeyProvider.GetColumn("ProgramInfos");
		}

		#endregion // Поля класса, метаданные
    }
}
