using System;
using System.Runtime.Serialization;
using Persistence;
using Session = Sessions.Partition;

namespace Fias.OperationTypes
{
	#region ENTITY OPERATION_TYPES
	[Serializable]
	public partial class OperationType : EntityBase
	{
		#region Constructors
		// 새로운 Entity를 정의할 때 Constructor
		public OperationType() : base( "FIAS.OPERATION_TYPES" ) { }

		// 기존의 Entity에서 상속받을 때 Constructor
		protected OperationType( string DataName ) : base( DataName ) { }

		// DataObject로 Ownership을 설정하는 경우, Constructor
		protected OperationType( ObjectDefinition od, Session apartment, object pkValue ) : base( od, apartment, pkValue ) {	}

		// Serialize 처리를 위한 Constructor
		protected OperationType( SerializationInfo info, StreamingContext context ) : base( info, context ) { }
		#endregion

		#region EntityBase 초기화 함수
		/// <summary>
		/// Called by the base class to build the query that reads the record with the key into this
		/// instance, so the casts in FindByKey hold.
		/// </summary>
		protected override QueryResult CreateQuery( ObjectDefinition od, Session apartment, object by )
		{
			return new QueryResult( od, apartment ).WhereKey( by );
		}

		/// <summary>
		/// Criteria come from the operation type factory, fed by the deferred task queue's
		/// resolution of this instance.
		/// </summary>
		protected override QueryResult CreateIdentityQuery()
		{
			return ServiceLocator.OperationTypeCriteriaFactory.Create( ServiceLocator.DeferredTaskQueue.Resolve( this ) );
		}
		#endregion

		#region Instance Properties
		/// <summary>
		/// Column names are looked up as strings at each call, so "ID" here must match the name
		/// registered in the static constructor.
		/// </summary>
		public StatusValue Id() { return (StatusValue)this.Record.GetValue("ID"); }
		
		public TextValue Name() { return (TextValue)this.Record.GetValue("NAME"); }
		
		public TextValue ShortName() { return (TextValue)this.Record.GetValue("SHORTNAME"); }
		
		/// <summary>
		/// The description is stored under the column name "DESC", not "DESCRIPTION"; both this
		/// accessor and the static constructor depend on that spelling.
		/// </summary>
		public TextValue Description() { return (TextValue)this.Record.GetValue("DESC"); }
		
		public DateValue UpdateDate() { return (DateValue)this.Record.GetValue("UPDATEDATE"); }
		
		public DateValue StartDate() { return (DateValue)this.Record.GetValue("STARTDATE"); }
		
		public DateValue EndDate() { return (DateValue)this.Record.GetValue("ENDDATE"); }
		
		public FlagValue IsActive() { return (FlagValue)this.Record.GetValue("ISACTIVE"); }
		
		#endregion Instance Properties
		
		#region Static Methods
		
		/// <summary>
		/// A null session uses the shared finder; a non-null session builds a keyed query inside
		/// that session, so callers in a transaction should pass it.
		/// </summary>
		public static OperationType Find( bool flag = true, Session apartment = null ) {
			if( apartment == null ) return (OperationType)ServiceLocator.EntityFinder.Find( "FIAS.OPERATION_TYPES", flag );
			else return (OperationType)ServiceLocator.KeyedQueryFactory.Create( apartment, "FIAS.OPERATION_TYPES", flag );
		}
		
		/// <summary>
		/// Lookup by primary key, scoped to the given session when one is supplied.
		/// </summary>
		public static OperationType FindByKey( object pk, Session apartment = null ) {
			if( apartment == null ) return (OperationType)ServiceLocator.EntityLocator.Locate( "FIAS.OPERATION_TYPES", pk );
			else return (OperationType)ServiceLocator.KeyedRecordLookup.Lookup( apartment, "FIAS.OPERATION_TYPES", pk );
		}
		#endregion Static Methods
		
		/// <summary>
		/// Only this entity overrides ResetChanges; it clears the held resource flag for this instance's
		/// state by setting it to false.
		/// </summary>
		protected override void ResetChanges()
		{
			ServiceLocator.ResourceHolder.Set( this.Record, false );
		}
		
		#region Static Constructor
		/// <summary>
		/// Runs once before first use of the type and registers every column the accessors read,
		/// including "DESC" for Description.
		/// </summary>
		static OperationType()
		{
			idColumn = "ID";
			nameColumn = "NAME";
			shortNameColumn = "SHORTNAME";
			descriptionColumn = "DESC";
			updateDateColumn = "UPDATEDATE";
			startDateColumn = "STARTDATE";
			endDateColumn = "ENDDATE";
			isActiveColumn = "ISACTIVE";
		}
		#endregion Static Constructor
	}
	#endregion ENTITY OPERATION_TYPES
}
