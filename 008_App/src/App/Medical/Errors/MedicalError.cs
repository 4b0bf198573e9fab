using System;
using System.Runtime.Serialization;

namespace App.Medical.Errors
{
	/// <summary>
	/// Ошибка по карте ЛС
	/// </summary>
	[Serializable]
	public class MedicalError : Persistence.PersistentObject
	{
		/// <summary>
		/// Создание объекта для последующей настройки с помощью конструкторов
		/// </summary>
		public MedicalError() : base("RENVIFEN.MEDICAL_ERROR")
		{
		}
		/// <summary>
		/// Создание объекта с последующей его настройкой
		/// </summary>
		/// <param name="DataName">Имя в собираемой на характеристиках модели данных</param>
		protected MedicalError( string DataName ) : base( DataName )
		{
		}
		/// <summary>
		/// Создание объекта на основе данных в хранилище
		/// </summary>
		/// <param name="od">Хранилище</param>
		/// <param name="apartment">Пространство имен объекта в хранилище</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected MedicalError( Definitions.EntityDefinition od,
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
		protected MedicalError( SerializationInfo info, StreamingContext context )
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
			// Collection queries use the MedicalError-specific factory, so query results are typed
			// as errors.
			return Core.Holders.MedicalErrorCollectionFactory.Create( definition, partition, key );
		}
		/// <summary>
		/// Создание фильтра
		/// </summary>
		protected override Collections2.QueryResult CreateIdentityQuery( )
		{
			// The filter is keyed by this object's identity, which binds it to this instance.
			return Core.Holders.MedicalErrorFilterFactory.Create( Core.Holders.Context.GetIdentity( this ) );
		}
		/// <summary>
		/// Характеристика системного типа
		/// </summary>
		public Identifiers.IdValue MedicalErrorID
		{
			get
			{
				// The identifier has no setter and is read only from the stored record.
				return (Identifiers.IdValue)Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "MedicalErrorID" );
			}
		}
		/// <summary>
		/// Характеристика системного типа
		/// </summary>
		public Flags.BoolValue IsMainError
		{
			get
			{
				// The main-error flag is read-only through this class, so it cannot be set here
				// even when an error is recorded.
				return (Flags.BoolValue)Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "IsMainError" );
			}
		}
		/// <summary>
		/// Характеристика системного типа
		/// </summary>
		public Dates.DateValue EnterDate
		{
			get
			{
				// The entry date is read-only here, like the other value-typed columns.
				return (Dates.DateValue)Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "EnterDate" );
			}
		}
		/// <summary>
		/// Характеристика перечислимого типа
		/// </summary>
		public ActCatalog.CodeValue ErrorType
		{
			get
			{
				// ErrorType holds a catalog code and not an entity, so it is cast directly without
				// going through the converter.
				return (ActCatalog.CodeValue)Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "ErrorType" );
			}
		}
		/// <summary>
		/// Характеристика объектного типа
		/// </summary>
		public global::Billing.MedicalRequestItem MedicalRequestItem
		{
			get
			{
				// Object-typed columns go through the converter before the cast, so the stored
				// value must resolve to the named entity type.
				return (global::Billing.MedicalRequestItem)Core.Holders.Converter.ToEntity( Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "MedicalRequestItem" ) );
			}
			// The setters of the object-typed properties write through ValueWriter into the
			// existing column value of the record.
			set
			{
				Core.Holders.ValueWriter.Write( Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "MedicalRequestItem" ), value );
			}
		}
		/// <summary>
		/// Характеристика объектного типа
		/// </summary>
		public MedicalRequests2.MedicalRequest MedicalRequest
		{
			get
			{
				return (MedicalRequests2.MedicalRequest)Core.Holders.Converter.ToEntity( Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "MedicalRequest" ) );
			}
			set
			{
				Core.Holders.ValueWriter.Write( Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "MedicalRequest" ), value );
			}
		}
		/// <summary>
		/// Характеристика объектного типа
		/// </summary>
		public global::App.Billing.Claims.BillingCase SchetSluch
		{
			get
			{
				// The column name string must stay the same as the schetSluchKey lookup in the
				// static constructor.
				return (global::App.Billing.Claims.BillingCase)Core.Holders.Converter.ToEntity( Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "SchetSluch" ) );
			}
			set
			{
				Core.Holders.ValueWriter.Write( Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "SchetSluch" ), value );
			}
		}
		/// <summary>
		/// Характеристика объектного типа
		/// </summary>
		public Insurance5.UserRecord Users
		{
			get
			{
				// The property is named Users but holds a single UserRecord.
				return (Insurance5.UserRecord)Core.Holders.Converter.ToEntity( Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "Users" ) );
			}
			set
			{
				Core.Holders.ValueWriter.Write( Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "Users" ), value );
			}
		}
		/// <summary>
		/// Характеристика объектного типа
		/// </summary>
		public global::App.Denials.DenyReason DenyReason
		{
			get
			{
				// A denial reason is linked as an entity reference and not as a code, unlike
				// ErrorType.
				return (global::App.Denials.DenyReason)Core.Holders.Converter.ToEntity( Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "DenyReason" ) );
			}
			set
			{
				Core.Holders.ValueWriter.Write( Core.Holders.ModelHolder.GetColumnValue( Core.Holders.Accessor.GetRecord( this ), "DenyReason" ), value );
			}
		}
		
		// Автоматическая инициализация тегов характеристик
		public static readonly Sessions.Partition medicalErrorIdKey;
		/// <summary>
		/// These keys are assigned once in the static constructor and shared by all instances.
		/// </summary>
		public static readonly Sessions.Partition isMainErrorKey;
		public static readonly Sessions.Partition enterDateKey;
		public static readonly Sessions.Partition errorTypeKey;
		/// <summary>
		/// This key has the same name as the one in MedicalDescription, but each class keeps its
		/// own field.
		/// </summary>
		public static readonly Sessions.Partition medicalRequestItemKey;
		public static readonly Sessions.Partition medicalRequestKey;
		public static readonly Sessions.Partition schetSluchKey;
		public static readonly Sessions.Partition usersKey;
		public static readonly Sessions.Partition denyReasonKey;

		/// <summary>
		/// The static constructor runs before the first use of the class, so the keys are ready
		/// before any instance uses them.
		/// </summary>
		static MedicalError()
		{
			// Each name here must match the string used by its property; the two are not linked by
			// the compiler.
			medicalErrorIdKey = Core.Holders.ColumnKeyProvider.GetColumn( "MedicalErrorID" );
			isMainErrorKey = Core.Holders.ColumnKeyProvider.GetColumn( "IsMainError" );
			enterDateKey = Core.Holders.ColumnKeyProvider.GetColumn( "EnterDate" );
			errorTypeKey = Core.Holders.ColumnKeyProvider.GetColumn( "ErrorType" );
			medicalRequestItemKey = Core.Holders.ColumnKeyProvider.GetColumn( "MedicalRequestItem" );
			medicalRequestKey = Core.Holders.ColumnKeyProvider.GetColumn( "MedicalRequest" );
			schetSluchKey = Core.Holders.ColumnKeyProvider.GetColumn( "SchetSluch" );
			usersKey = Core.Holders.ColumnKeyProvider.GetColumn( "Users" );
			denyReasonKey = Core.Holders.ColumnKeyProvider.GetColumn( "DenyReason" );
		}
	}
}
