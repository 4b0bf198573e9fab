/*
 * Link entity for RENVIFEN.WARRANTY_PROGRAM_POLICY_CATEGORY_SERVICE that pairs a
 * WarrantyProgramService with a PolicyCategory, both settable references stored as record columns.
 * Create and FindById are the entry points for making or loading one, choosing between global and
 * partition-scoped factories by whether a Partition is supplied. Query and identity-query
 * construction are delegated to the matching Query and NoSerialiseFields helpers.
 */
namespace WarrantyProgramPolicies
{
	using System;
	using System.Runtime.Serialization;
	
	using App.Policies;
	using Collections2;
	using Core.Holders;
	using Definitions;
	using Sessions;
	using WarrantyProgramServices;
	
	using IdValue = Identifiers.IdValue;
				
	[Serializable()]
	public partial class WarrantyProgramPolicyCategoryService : Persistence.PersistentObject
	{
		#region Конструкторы
		
		/// <summary>
		/// Binds the link entity to the RENVIFEN.WARRANTY_PROGRAM_POLICY_CATEGORY_SERVICE
		/// definition; the same name is repeated in the factory calls below.
		/// </summary>
		public WarrantyProgramPolicyCategoryService() 
			: base( @"RENVIFEN.WARRANTY_PROGRAM_POLICY_CATEGORY_SERVICE" )
		{
		}
		
        protected WarrantyProgramPolicyCategoryService( string DataName ) 
			: base( DataName )
		{
		}
		
		/// <summary>
		/// Takes the definition, partition and primary-key value and forwards all three to the base
		/// unchanged.
		/// </summary>
		protected WarrantyProgramPolicyCategoryService( EntityDefinition od, Partition apartment, object pkValue ) 
			: base( od, apartment, pkValue )
		{
		}

		protected WarrantyProgramPolicyCategoryService( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{ 
		}

		/// <summary>
		/// Resolves each column key once, before the type is first used; the strings must match the
		/// column names the properties read.
		/// </summary>
		static WarrantyProgramPolicyCategoryService()
		{
			WarrantyProgramPolicyCategoryServiceIdKey = ColumnKeyProvider.GetColumn( "WarrantyProgramPolicyCategoryServiceID" );
			WarrantyProgramServiceKey = ColumnKeyProvider.GetColumn( "WarrantyProgramService" );
			PolicyCategoryKey = ColumnKeyProvider.GetColumn( "PolicyCategory" );
		}

		#endregion

		#region Методы и свойства объекта
		
		protected override QueryResult CreateQuery( EntityDefinition f, Partition @as, object by )
		{
			return WarrantyProgramPolicyCategoryServiceQuery.Build( f, @as, by );
		}

		protected override QueryResult CreateIdentityQuery()
		{
			return WarrantyProgramPolicyCategoryServiceNoSerialiseFields.Get( Context.GetIdentity( this ) );
		}


	    public IdValue WarrantyProgramPolicyCategoryServiceId
		{
		    get
		    {
		       return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "WarrantyProgramPolicyCategoryServiceID");
	 	    }
		}
		
	    public WarrantyProgramService WarrantyProgramService
		{
		    get
		    {
		       // Converter.ToEntity turns the stored column value into the referenced entity,
		       // which is then cast to WarrantyProgramService.
		       return (WarrantyProgramService)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "WarrantyProgramService"));
	 	    }
			
		    set
		    {
		       // Sets the new value through ValueWriter on the column value obtained from the
		       // record.
		       ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "WarrantyProgramService"), value);
		    }
		}
		
	    public PolicyCategory PolicyCategory
		{
		    get
		    {
		       return (PolicyCategory)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PolicyCategory"));
	 	    }
			
		    set
		    {
		       ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PolicyCategory"), value);
		    }
		}
		#endregion

		#region Методы и свойства класса
		
		public static WarrantyProgramPolicyCategoryService Create( bool f = true, Partition @as = null )
		{
			// Comparing through object avoids any == overload on Partition; a null partition
			// selects ObjectFactory, a given one selects ContextFactory.
			if( null == (object)@as )
				return (WarrantyProgramPolicyCategoryService)ObjectFactory.Create(@"RENVIFEN.WARRANTY_PROGRAM_POLICY_CATEGORY_SERVICE", f);
			else 
				return (WarrantyProgramPolicyCategoryService)ContextFactory.Create(@as, @"RENVIFEN.WARRANTY_PROGRAM_POLICY_CATEGORY_SERVICE", f);
		}
		
		public static WarrantyProgramPolicyCategoryService FindById( object f, Partition @as = null )
		{
			// Same split as Create: SessionFactory for the default session, ContextSessionFactory
			// for the given partition, each keyed by f.
			if( null == (object)@as )
				return (WarrantyProgramPolicyCategoryService)SessionFactory.GetObject(@"RENVIFEN.WARRANTY_PROGRAM_POLICY_CATEGORY_SERVICE", f);
			else 
				return (WarrantyProgramPolicyCategoryService)ContextSessionFactory.GetObject(@as, @"RENVIFEN.WARRANTY_PROGRAM_POLICY_CATEGORY_SERVICE", f);
		}
		
		#endregion

	}
}
