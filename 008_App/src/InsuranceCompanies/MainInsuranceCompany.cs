/*
 * Maps one row of the RENVIFEN.MAIN_INSURANCE_COMPANY definition to a persistent object whose
 * properties are read-only views over the record's columns. Each getter fetches the object's
 * record through Accessor.GetRecord, looks up a column by its string name in ModelHolder and casts
 * the result. The column names the getters use must therefore match the strings registered in the
 * static constructor. Query building is handed to MainInsuranceCompanyQuery and identity lookup to
 * MainInsuranceCompanyNoSerialiseFields.
 */
namespace InsuranceCompanies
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
				
	[Serializable()]
	public partial class MainInsuranceCompany : Persistence.PersistentObject
	{
		#region Конструкторы
		
		/// <summary>
		/// Binds the entity to the RENVIFEN.MAIN_INSURANCE_COMPANY definition.
		/// </summary>
		public MainInsuranceCompany() 
			: base( @"RENVIFEN.MAIN_INSURANCE_COMPANY" )
		{
		}
		
        protected MainInsuranceCompany( string DataName ) 
			: base( DataName )
		{
		}
		
		protected MainInsuranceCompany( EntityDefinition od, Partition apartment, object pkValue ) 
			: base( od, apartment, pkValue )
		{
		}

		protected MainInsuranceCompany( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{ 
		}

		/// <summary>
		/// Runs once before the type is first used, so the column keys are set before any instance
		/// or static member touches them.
		/// </summary>
		static MainInsuranceCompany()
		{
			MainInsuranceCompanyIdKey = ColumnKeyProvider.GetColumn( "MainInsuranceCompanyID" );
			CodeKey = ColumnKeyProvider.GetColumn( "Code" );
			NameKey = ColumnKeyProvider.GetColumn( "Name" );
			FullNameKey = ColumnKeyProvider.GetColumn( "FullName" );
			InsuranceCompaniesKey = ColumnKeyProvider.GetColumn( "InsuranceCompanys" );
		}

		#endregion

		#region Методы и свойства объекта
		
		protected override QueryResult CreateQuery( EntityDefinition f, Partition @as, object by )
		{
			return MainInsuranceCompanyQuery.Build( f, @as, by );
		}

		protected override QueryResult CreateIdentityQuery()
		{
			// Looks up this object's identity in Context and builds the identity query from it
			// rather than from the property values.
			return MainInsuranceCompanyNoSerialiseFields.Get( Context.GetIdentity( this ) );
		}


	    public IdValue MainInsuranceCompanyId
		{
		    get
		    {
		       return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MainInsuranceCompanyID");
	 	    }
		}
		
	    public TextValue Code
		{
		    get
		    {
		       return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Code");
	 	    }
		}
		
	    public TextValue Name
		{
		    get
		    {
		       return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Name");
	 	    }
		}
		
	    public TextValue FullName
		{
		    get
		    {
		       return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "FullName");
	 	    }
		}
		
	    /// <summary>
	    /// Returns the child collection stored in the column named InsuranceCompanys, the same
	    /// string given to ColumnKeyProvider above; there is no setter, so the collection cannot be
	    /// replaced through this property.
	    /// </summary>
	    public ChildCollection InsuranceCompanies
		{
		    get
		    {
		       return (ChildCollection)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "InsuranceCompanys");
	 	    }
		}
		#endregion
	}
}
