/*
 * Maps a stored structural control error record: its code, name, FOMScode column, charge size,
 * error and charge types, and the dates it was added and removed. Each getter reads one named
 * column from this object's record and casts it, and none of them has a setter. The static
 * constructor resolves every column key once, and the two query overrides let the persistence base
 * load the record by primary key or by identity. CriteriaItemLexem links to these records through
 * its ExpertiseError property.
 */
namespace ExpertiseErrors
{
    using System;
    using System.Runtime.Serialization;
    
    #region Side class

    /// <summary>
    /// Ошибки СК в процессе ЭДО
    /// </summary>
    [Serializable()]			
	public partial class ExpertiseError : Persistence.PersistentObject
	{
		/// <summary>
		/// New instances are bound to the fixed error data name; derived types can pass another
		/// name through the string constructor.
		/// </summary>
		public ExpertiseError() : base("IDES.EXPERTISE_ERROR")
		{}

		protected ExpertiseError(string DataName) : base(DataName)	{}

        protected ExpertiseError(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected ExpertiseError(SerializationInfo info, StreamingContext context) : base(info,context) { }

		static ExpertiseError()
		{
			ExpertiseErrorIdKey = Core.Holders.ColumnKeyProvider.GetColumn("ExpertiseErrorID");
			CodeKey = Core.Holders.ColumnKeyProvider.GetColumn("Code");
			NameKey = Core.Holders.ColumnKeyProvider.GetColumn("Name");
			DateAddKey = Core.Holders.ColumnKeyProvider.GetColumn("DateAdd");
			DateRemoveKey = Core.Holders.ColumnKeyProvider.GetColumn("DateRemove");
			// The key and the FomsCode getter both use the column name FOMScode, with exactly that
			// casing.
			FomsCodeKey = Core.Holders.ColumnKeyProvider.GetColumn("FOMScode");
			ChargeSizeKey = Core.Holders.ColumnKeyProvider.GetColumn("ChargeSize");
			ErrorTypeKey = Core.Holders.ColumnKeyProvider.GetColumn("ErrorType");
			ChargeTypeKey = Core.Holders.ColumnKeyProvider.GetColumn("ChargeType");
		}

		/// <summary>
		/// Loads the record for the given primary key value in the given partition through the
		/// error key query.
		/// </summary>
		protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition od, Sessions.Partition p, object pkValue)
		{
			return Core.Holders.ExpertiseErrorKeyQuery.Create(od, p, pkValue);
		}

		protected override Collections2.QueryResult CreateIdentityQuery()
		{
			return Core.Holders.ExpertiseErrorSelfQuery.Create(Core.Holders.Context.GetIdentity(this));
		}

		#region Свойства полей

		#region ExpertiseErrorId : IdValue
		/// <summary>
		/// The identifier is cast to Identifiers2.IdValue, unlike the Identifiers.IdValue used by
		/// the other records here, so code that compares ids across these types has to allow for
		/// the different type.
		/// </summary>
		public Identifiers2.IdValue ExpertiseErrorId
		{
			get { return (Identifiers2.IdValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ExpertiseErrorID"); }
		}
		#endregion ExpertiseErrorId : IdValue
		#region Code : TextValue - Код ошибки
		public Quantities.TextValue Code
		{
			get { return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Code"); }
		}
		#endregion Code : TextValue - Код ошибки
		#region Name : TextValue - Описание ошибки
		public Quantities.TextValue Name
		{
			get { return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Name"); }
		}
		#endregion Name : TextValue - Описание ошибки
		#region DateAdd : DateValue - Дата добавления типа контроля
		public Dates.DateValue DateAdd
		{
			get { return (Dates.DateValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DateAdd"); }
		}
		#endregion DateAdd : DateValue - Дата добавления типа контроля
		#region DateRemove : DateValue - Дата удаления типа контроля
		public Dates.DateValue DateRemove
		{
			get { return (Dates.DateValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DateRemove"); }
		}
		#endregion DateRemove : DateValue - Дата удаления типа контроля
		#region FomsCode : TextValue - Код ошибки ФОМС
		public Quantities.TextValue FomsCode
		{
			get { return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "FOMScode"); }
		}
		#endregion FomsCode : TextValue - Код ошибки ФОМС
		#region ChargeSize : MoneyValue - Размер штрафа
		public Amounts.MoneyValue ChargeSize
		{
			// The charge size is cast to MoneyValue; a stored value of another type makes the cast
			// throw.
			get { return (Amounts.MoneyValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ChargeSize"); }
		}
		#endregion ChargeSize : MoneyValue - Размер штрафа
		#region ErrorType : CodeValue - Тип ошибки
		public ActCatalog.CodeValue ErrorType
		{
			// ErrorType and ChargeType both return the catalog CodeValue type and differ only in
			// the column they read.
			get { return (ActCatalog.CodeValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ErrorType"); }
		}
		#endregion ErrorType : CodeValue - Тип ошибки
		#region ChargeType : CodeValue - Тип взимания
		public ActCatalog.CodeValue ChargeType
		{
			get { return (ActCatalog.CodeValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ChargeType"); }
		}
		#endregion ChargeType : CodeValue - Тип взимания

		#endregion Свойства полей
	}
    #endregion Side class
}
