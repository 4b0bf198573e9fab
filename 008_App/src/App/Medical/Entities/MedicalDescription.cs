using System;
using System.Runtime.Serialization;

namespace App.Medical.Entities
{
	/// <summary>
	/// Описание оказания медицинской помощи
	/// </summary>
	[Serializable]
	public class MedicalDescription : Persistence.PersistentObject
	{
		/// <summary>
		/// Создание объекта для последующей настройки с помощью конструкторов
		/// </summary>
		public MedicalDescription() : base("RENVIFEN.MEDICAL_DESCRIPTION")
		{
		}
		/// <summary>
		/// Создание объекта с последующей его настройкой
		/// </summary>
		/// <param name="DataName">Имя в собираемой на характеристиках модели данных</param>
		protected MedicalDescription( string DataName ) : base( DataName )
		{
		}
		/// <summary>
		/// Создание объекта на основе данных в хранилище
		/// </summary>
		/// <param name="od">Хранилище</param>
		/// <param name="apartment">Пространство имен объекта в хранилище</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected MedicalDescription( Definitions.EntityDefinition od,
				Sessions.Partition apartment,
				object pkValue )
			: base( od, apartment, pkValue )
		{
		}
		/// <summary>
		/// Создание объекта при десериализации
		/// </summary>
		/// <param name="info">Данные сериализации</param>
		/// <param name="context">Контекст сериализации</param>
		protected MedicalDescription( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}
		/// <summary>
		/// Создание объекта фильтра
		/// </summary>
		/// <param name="definition">Фабрика для создания новых подобъектов</param>
		/// <param name="partition">Пространство имен для создания объектов</param>
		/// <param name="key">Описание объекта в домене</param>
		protected override Collections2.QueryResult CreateQuery( Definitions.EntityDefinition definition,
				Sessions.Partition partition,
				object key )
		{
			// Collection queries for this entity are built by the MedicalDescription-specific
			// factory, so they return descriptions rather than the base persistent type.
			return Core.Holders.MedicalDescriptionCollectionFactory.Create( definition, partition, key );
		}
		/// <summary>
		/// Создание фильтра
		/// </summary>
		protected override Collections2.QueryResult CreateIdentityQuery( )
		{
			// The filter is keyed by this object's identity from the context, so it is bound to
			// this instance and not shared across records.
			return Core.Holders.MedicalDescriptionFilterFactory.Create( Core.Holders.Context.GetIdentity( this ) );
		}
		/// <summary>
		/// Характеристика системного типа
		/// </summary>
		public Identifiers.IdValue MedicalDescriptionID
		{
			// The identifier is read-only here, with no setter, because it comes from the stored
			// record.
			get
			{
				// The column name string must match the name passed to ColumnKeyProvider in the
				// static constructor; a mismatch reads a different or missing column.
				return (Identifiers.IdValue)Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "MedicalDescriptionID" );
			}
		}
		/// <summary>
		/// Характеристика системного типа
		/// </summary>
		public Quantities.TextValue InformationDescr
		{
			get
			{
				// The text properties only read; none of them has a setter, so these fields cannot
				// be assigned through this class.
				return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "InformationDescr" );
			}
		}
		/// <summary>
		/// Характеристика системного типа
		/// </summary>
		public Quantities.TextValue InformationArgument
		{
			get
			{
				// Each Descr column has a matching Argument column in the same class; renaming one
				// without the other breaks that pairing.
				return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "InformationArgument" );
			}
		}
		/// <summary>
		/// Характеристика системного типа
		/// </summary>
		public Quantities.TextValue DiagnosisDescr
		{
			get
			{
				return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "DiagnosisDescr" );
			}
		}
		/// <summary>
		/// Характеристика системного типа
		/// </summary>
		public Quantities.TextValue DiagnosisArgument
		{
			get
			{
				return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "DiagnosisArgument" );
			}
		}
		/// <summary>
		/// Характеристика системного типа
		/// </summary>
		public Quantities.TextValue HealingDescr
		{
			get
			{
				return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "HealingDescr" );
			}
		}
		/// <summary>
		/// Характеристика системного типа
		/// </summary>
		public Quantities.TextValue HealingArgument
		{
			get
			{
				return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "HealingArgument" );
			}
		}
		/// <summary>
		/// Характеристика системного типа
		/// </summary>
		public Quantities.TextValue ContinuityDescr
		{
			get
			{
				return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "ContinuityDescr" );
			}
		}
		/// <summary>
		/// Характеристика системного типа
		/// </summary>
		public Quantities.TextValue ContinuityArgument
		{
			get
			{
				return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "ContinuityArgument" );
			}
		}
		/// <summary>
		/// Характеристика системного типа
		/// </summary>
		public Quantities.TextValue Conclusion
		{
			get
			{
				return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "Conclusion" );
			}
		}
		/// <summary>
		/// Характеристика системного типа
		/// </summary>
		public Quantities.TextValue MainErrors
		{
			get
			{
				return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "MainErrors" );
			}
		}
		/// <summary>
		/// Характеристика объектного типа
		/// </summary>
		public global::Billing.MedicalRequestItem MedicalRequestItem
		{
			get
			{
				// The raw column value is turned into an entity by the converter before the cast,
				// so the cast fails if the column holds another entity type.
				return (global::Billing.MedicalRequestItem)Core.Holders.Converter.ToEntity( Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "MedicalRequestItem" ) );
			}
			// This is the only writable property of this class; the setter writes into the
			// record's column slot rather than replacing it.
			set
			{
				// The write goes through ValueWriter on the existing column value, so the column
				// itself must already exist in the record.
				Core.Holders.ValueWriter.Write( Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "MedicalRequestItem" ), value );
			}
		}
		
		// Автоматическая инициализация тегов характеристик
		public static readonly Sessions.Partition medicalDescriptionIdKey;
		/// <summary>
		/// These keys are assigned once in the static constructor and are readonly afterwards, so
		/// every instance shares the same keys.
		/// </summary>
		public static readonly Sessions.Partition informationDescrKey;
		public static readonly Sessions.Partition informationArgumentKey;
		public static readonly Sessions.Partition diagnosisDescrKey;
		public static readonly Sessions.Partition diagnosisArgumentKey;
		public static readonly Sessions.Partition healingDescrKey;
		public static readonly Sessions.Partition healingArgumentKey;
		public static readonly Sessions.Partition continuityDescrKey;
		public static readonly Sessions.Partition continuityArgumentKey;
		public static readonly Sessions.Partition conclusionKey;
		public static readonly Sessions.Partition mainErrorsKey;
		public static readonly Sessions.Partition medicalRequestItemKey;

		/// <summary>
		/// The static constructor runs before the first use of the class, so the keys are ready
		/// before any instance touches a column.
		/// </summary>
		static MedicalDescription()
		{
			// Each key name here must match the string used in its property getter; a change must
			// be made in both places.
			medicalDescriptionIdKey = Core.Holders.ColumnKeyProvider.GetColumn( "MedicalDescriptionID" );
			informationDescrKey = Core.Holders.ColumnKeyProvider.GetColumn( "InformationDescr" );
			informationArgumentKey = Core.Holders.ColumnKeyProvider.GetColumn( "InformationArgument" );
			diagnosisDescrKey = Core.Holders.ColumnKeyProvider.GetColumn( "DiagnosisDescr" );
			diagnosisArgumentKey = Core.Holders.ColumnKeyProvider.GetColumn( "DiagnosisArgument" );
			healingDescrKey = Core.Holders.ColumnKeyProvider.GetColumn( "HealingDescr" );
			healingArgumentKey = Core.Holders.ColumnKeyProvider.GetColumn( "HealingArgument" );
			continuityDescrKey = Core.Holders.ColumnKeyProvider.GetColumn( "ContinuityDescr" );
			continuityArgumentKey = Core.Holders.ColumnKeyProvider.GetColumn( "ContinuityArgument" );
			conclusionKey = Core.Holders.ColumnKeyProvider.GetColumn( "Conclusion" );
			mainErrorsKey = Core.Holders.ColumnKeyProvider.GetColumn( "MainErrors" );
			// The key order follows the property order but has no effect, since each key is found
			// by its name.
			medicalRequestItemKey = Core.Holders.ColumnKeyProvider.GetColumn( "MedicalRequestItem" );
		}
	}
}
