/*
 * Persistent price-list line for the RENVIFEN.LPU_PRICE_RECORD definition, holding a name, code
 * and price plus settable links to a MedicalService and to an LpuPrice. Instances are created or
 * loaded through the static Create and FindById methods, which pick a global or a partition-scoped
 * factory depending on whether a Partition is passed. Validate runs the generic entity checks and
 * then adds one required-field rule for the LpuPrice link.
 */
namespace LpuPricing
{
	using System;
	using System.Runtime.Serialization;
	
	using App.MedicalServices;
	using App.Pricing;
	using Collections2;
	using Core.Holders;
	using Definitions;
	using Sessions;
	using Validation;
	using ValidationResults;
	
	using IdValue = Identifiers.IdValue;
	using TextValue = Quantities.TextValue;
	using MoneyValue = Amounts.MoneyValue;
				
	[Serializable()]
	public partial class LpuPriceRecord : Persistence.PersistentObject
	{
		#region Конструкторы
		
		/// <summary>
		/// Binds the record to the RENVIFEN.LPU_PRICE_RECORD definition; Create and FindById use
		/// the same name, so the strings must stay identical.
		/// </summary>
		public LpuPriceRecord() 
			: base( @"RENVIFEN.LPU_PRICE_RECORD" )
		{
		}
		
        protected LpuPriceRecord( string DataName ) 
			: base( DataName )
		{
		}
		
		protected LpuPriceRecord( EntityDefinition od, Partition apartment, object pkValue ) 
			: base( od, apartment, pkValue )
		{
		}

		protected LpuPriceRecord( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{ 
		}

		static LpuPriceRecord()
		{
			LpuPriceRecordIdKey = ColumnKeyProvider.GetColumn( "LpuPriceRecordID" );
			NameKey = ColumnKeyProvider.GetColumn( "Name" );
			PriceKey = ColumnKeyProvider.GetColumn( "Price" );
			CodeKey = ColumnKeyProvider.GetColumn( "Code" );
			MedicalServiceKey = ColumnKeyProvider.GetColumn( "MedicalService" );
			LpuPriceKey = ColumnKeyProvider.GetColumn( "LpuPrice" );
		}

		#endregion

		#region Методы и свойства объекта
		
		protected override QueryResult CreateQuery( EntityDefinition f, Partition @as, object by )
		{
			// Passes the definition, partition and argument unchanged to
			// LpuPriceRecordQuery.Build.
			return LpuPriceRecordQuery.Build( f, @as, by );
		}

		protected override QueryResult CreateIdentityQuery()
		{
			return LpuPriceRecordNoSerialiseFields.Get( Context.GetIdentity( this ) );
		}


	    public IdValue LpuPriceRecordId
		{
		    get
		    {
		       return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuPriceRecordID");
	 	    }
		}
		
	    public TextValue Name
		{
		    get
		    {
		       return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Name");
	 	    }
		}
		
	    public MoneyValue Price
		{
		    get
		    {
		       return (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Price");
	 	    }
		}
		
	    public TextValue Code
		{
		    get
		    {
		       return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Code");
	 	    }
		}
		
	    public MedicalService MedicalService
		{
		    get
		    {
		       return (MedicalService)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalService"));
	 	    }
			
		    set
		    {
		       ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalService"), value);
		    }
		}
		
	    public LpuPrice LpuPrice
		{
		    get
		    {
		       return (LpuPrice)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuPrice"));
	 	    }
			
		    set
		    {
		       ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuPrice"), value);
		    }
		}
		#endregion

		#region Методы и свойства класса
		
		/// <summary>
		/// Creates a new record; with no partition it goes through ObjectFactory, otherwise through
		/// ContextFactory inside that partition, passing the flag f through unchanged in both
		/// cases.
		/// </summary>
		public static LpuPriceRecord Create( bool f = true, Partition @as = null )
		{
			// The cast to object makes this a reference test against null, so any == operator
			// defined on Partition is not invoked.
			if( null == (object)@as )
				return (LpuPriceRecord)ObjectFactory.Create(@"RENVIFEN.LPU_PRICE_RECORD", f);
			else 
				return (LpuPriceRecord)ContextFactory.Create(@as, @"RENVIFEN.LPU_PRICE_RECORD", f);
		}
		
		/// <summary>
		/// Loads an existing record by its key f, from the default session when no partition is
		/// given and from the partition's session otherwise; the result is cast, so the definition
		/// name must resolve to this type.
		/// </summary>
		public static LpuPriceRecord FindById( object f, Partition @as = null )
		{
			if( null == (object)@as )
				return (LpuPriceRecord)SessionFactory.GetObject(@"RENVIFEN.LPU_PRICE_RECORD", f);
			else 
				return (LpuPriceRecord)ContextSessionFactory.GetObject(@as, @"RENVIFEN.LPU_PRICE_RECORD", f);
		}
		
		#endregion

		#region Проверка

		protected override ValidationResult Validate( ValidationContext process )
		{
			// Starts from the generic entity validation, so the check below only adds to its
			// result.
			ValidationResult result = EntityValidator.Validate( this, process );

			// When the LpuPrice column is null, an error with the message Обязательное поле
			// (required field) is logged into result against PriceKey; otherwise the result comes
			// back exactly as EntityValidator returned it.
			if( NullChecker.IsNull( LpuPriceRecordColumns.GetLpuPriceId( this ) ) )
			{
                RuleLogger.LogError( result, this, PriceKey, @"Обязательное поле" );
			}
			
 			return result;
		}
		
		#endregion
	}
}
