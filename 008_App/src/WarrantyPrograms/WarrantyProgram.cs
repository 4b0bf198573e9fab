/*
 * Persistent warranty program for the RENVIFEN.WARRANTY_PROGRAM definition, holding a name, code,
 * three percentage columns typed as MoneyValue and a child collection of program services. All
 * properties are read-only views that fetch the record and cast the named column. Create and
 * FindById choose a global or partition-scoped factory by whether a Partition is given.
 * InitializeDefaults seeds the three percentages when a new object's defaults are set up.
 */
namespace WarrantyPrograms
{
	using System;
	using System.Runtime.Serialization;
	
	using Acts;
	using Collections2;
	using Core.Holders;
	using Definitions;
	using Sessions;
	
	using IdValue = Identifiers.IdValue;
	using TextValue = Quantities.TextValue;
	using MoneyValue = Amounts.MoneyValue;
				
	[Serializable()]
	public partial class WarrantyProgram : Persistence.PersistentObject
	{
		#region Конструкторы
		
		/// <summary>
		/// Binds the entity to the RENVIFEN.WARRANTY_PROGRAM definition; Create and FindById repeat
		/// this name.
		/// </summary>
		public WarrantyProgram() 
			: base( @"RENVIFEN.WARRANTY_PROGRAM" )
		{
		}
		
        /// <summary>
        /// Lets a derived type bind to another definition name instead of
        /// RENVIFEN.WARRANTY_PROGRAM.
        /// </summary>
        protected WarrantyProgram( string DataName ) 
			: base( DataName )
		{
		}
		
		protected WarrantyProgram( EntityDefinition od, Partition apartment, object pkValue ) 
			: base( od, apartment, pkValue )
		{
		}

		/// <summary>
		/// Deserialization constructor for the [Serializable] type; it only forwards info and
		/// context to the base.
		/// </summary>
		protected WarrantyProgram( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{ 
		}

		static WarrantyProgram()
		{
			WarrantyProgramIdKey = ColumnKeyProvider.GetColumn( "WarrantyProgramID" );
			NameKey = ColumnKeyProvider.GetColumn( "Name" );
			CodeKey = ColumnKeyProvider.GetColumn( "Code" );
			TariffPercentKey = ColumnKeyProvider.GetColumn( "TariffPercent" );
			WorkingPercentKey = ColumnKeyProvider.GetColumn( "WorkingPercent" );
			HiddenPercentKey = ColumnKeyProvider.GetColumn( "HiddenPercent" );
			WarrantyProgramServicesKey = ColumnKeyProvider.GetColumn( "WarrantyProgramServices" );
		}

		#endregion

		#region Методы и свойства объекта
		
		protected override QueryResult CreateQuery( EntityDefinition f, Partition @as, object by )
		{
			return WarrantyProgramQuery.Build( f, @as, by );
		}

		protected override QueryResult CreateIdentityQuery()
		{
			return WarrantyProgramNoSerialiseFields.Get( Context.GetIdentity( this ) );
		}


	    public IdValue WarrantyProgramId
		{
		    get
		    {
		       return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "WarrantyProgramID");
	 	    }
		}
		
	    public TextValue Name
		{
		    get
		    {
		       return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Name");
	 	    }
		}
		
	    public TextValue Code
		{
		    get
		    {
		       return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Code");
	 	    }
		}
		
	    /// <summary>
	    /// Read as MoneyValue like the other two percentages; a new object starts with the default
	    /// set in InitializeDefaults below.
	    /// </summary>
	    public MoneyValue TariffPercent
		{
		    get
		    {
		       return (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TariffPercent");
	 	    }
		}
		
	    public MoneyValue WorkingPercent
		{
		    get
		    {
		       return (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "WorkingPercent");
	 	    }
		}
		
	    public MoneyValue HiddenPercent
		{
		    get
		    {
		       return (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "HiddenPercent");
	 	    }
		}
		
	    /// <summary>
	    /// No setter: the collection is reached through the WarrantyProgramServices column and
	    /// cannot be replaced via this property.
	    /// </summary>
	    public ChildCollection WarrantyProgramServices
		{
		    get
		    {
		       return (ChildCollection)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "WarrantyProgramServices");
	 	    }
		}
		#endregion

		#region Методы и свойства класса
		
		public static WarrantyProgram Create( bool f = true, Partition @as = null )
		{
			// Casting to object forces a reference null test; null picks ObjectFactory, a
			// partition picks ContextFactory.
			if( null == (object)@as )
				return (WarrantyProgram)ObjectFactory.Create(@"RENVIFEN.WARRANTY_PROGRAM", f);
			else 
				return (WarrantyProgram)ContextFactory.Create(@as, @"RENVIFEN.WARRANTY_PROGRAM", f);
		}
		
		public static WarrantyProgram FindById( object f, Partition @as = null )
		{
			if( null == (object)@as )
				return (WarrantyProgram)SessionFactory.GetObject(@"RENVIFEN.WARRANTY_PROGRAM", f);
			else 
				return (WarrantyProgram)ContextSessionFactory.GetObject(@as, @"RENVIFEN.WARRANTY_PROGRAM", f);
		}
		
		#endregion
		
		#region Значения колонок по умолчанию
		
		protected override void InitializeDefaults()
		{
			// The generic defaults are applied first, so the three SetDefault calls below come
			// after whatever it sets for these columns.
			DefaultValues.Initialize( this );
			// Example: a new program starts with TariffPercent 1 and with WorkingPercent and
			// HiddenPercent 0, the decimal literals passed here.
			DefaultValueWriter.SetDefault( WarrantyProgramColumns.GetTariffPercent( this ), 1M );
			DefaultValueWriter.SetDefault( WarrantyProgramColumns.GetWorkingPercent( this ), 0M );
			DefaultValueWriter.SetDefault( WarrantyProgramColumns.GetHiddenPercent( this ), 0M );
		}
		
		#endregion	
	}
}
