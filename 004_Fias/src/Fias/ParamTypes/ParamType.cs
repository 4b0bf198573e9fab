/*
 * Maps the FIAS.PARAM_TYPES table onto EntityBase in the same pattern as the other reference
 * entities. The base class calls the two overrides to obtain the key query and the identity query.
 * Accessors cast single columns of Record to typed values, including the CODE and DESC columns.
 * The finders choose a global service or a session-bound one depending on whether a session is
 * given.
 */
using System;
using System.Runtime.Serialization;
using Persistence;
using Session = Sessions.Partition;

namespace Fias.ParamTypes
{
    #region ENTITY PARAM_TYPES
    [Serializable]
    public partial class ParamType : EntityBase
	{
		#region Constructors
		// 새로운 Entity를 정의할 때 Constructor
		public ParamType() : base( "FIAS.PARAM_TYPES" ) { }

		// 기존의 Entity에서 상속받을 때 Constructor
		protected ParamType( string DataName ) : base( DataName ) { }

		// DataObject로 Ownership을 설정하는 경우, Constructor
		protected ParamType( ObjectDefinition od, Session apartment, object pkValue ) : base( od, apartment, pkValue ) {	}

		// Serialize 처리를 위한 Constructor
		protected ParamType( SerializationInfo info, StreamingContext context ) : base( info, context ) { }
		#endregion

		#region EntityBase 초기화 함수
		/// <summary>
		/// Called by the base class to build the query that reads the key-owned record into this
		/// instance, so casts in the finders succeed.
		/// </summary>
		protected override QueryResult CreateQuery( ObjectDefinition od, Session apartment, object by )
		{
			return new QueryResult( od, apartment ).WhereKey( by );
		}

		/// <summary>
		/// The identity query comes from the ParamType criteria factory, fed with the value
		/// DeferredTaskQueue resolves for this instance.
		/// </summary>
		protected override QueryResult CreateIdentityQuery()
		{
			return ServiceLocator.ParamTypeCriteriaFactory.Create( ServiceLocator.DeferredTaskQueue.Resolve( this ) );
		}
		#endregion

		#region Instance Properties
		/// <summary>
		/// Reads ID as a StatusValue. A stored value of another type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public StatusValue Id() { return (StatusValue)this.Record.GetValue("ID"); }
		
		public TextValue Name() { return (TextValue)this.Record.GetValue("NAME"); }
		
		public TextValue Code() { return (TextValue)this.Record.GetValue("CODE"); }
		
		/// <summary>
		/// The description lives in the DESC column, not in a column named after the accessor.
		/// </summary>
		public TextValue Description() { return (TextValue)this.Record.GetValue("DESC"); }
		
		public DateValue UpdateDate() { return (DateValue)this.Record.GetValue("UPDATEDATE"); }
		
		public DateValue StartDate() { return (DateValue)this.Record.GetValue("STARTDATE"); }
		
		public DateValue EndDate() { return (DateValue)this.Record.GetValue("ENDDATE"); }
		
		public FlagValue IsActive() { return (FlagValue)this.Record.GetValue("ISACTIVE"); }
		
		#endregion Instance Properties
		
		#region Static Methods
		
		/// <summary>
		/// Without a session, EntityFinder handles the request. With one, KeyedQueryFactory creates
		/// it for that session. In both cases the flag defaults to true.
		/// </summary>
		public static ParamType Find( bool flag = true, Session apartment = null ) {
			if( apartment == null ) return (ParamType)ServiceLocator.EntityFinder.Find( "FIAS.PARAM_TYPES", flag );
			else return (ParamType)ServiceLocator.KeyedQueryFactory.Create( apartment, "FIAS.PARAM_TYPES", flag );
		}
		
		/// <summary>
		/// Looks pk up through EntityLocator when no session is passed, or through
		/// KeyedRecordLookup within the given session. A null result casts to null.
		/// </summary>
		public static ParamType FindByKey( object pk, Session apartment = null ) {
			if( apartment == null ) return (ParamType)ServiceLocator.EntityLocator.Locate( "FIAS.PARAM_TYPES", pk );
			else return (ParamType)ServiceLocator.KeyedRecordLookup.Lookup( apartment, "FIAS.PARAM_TYPES", pk );
		}
		#endregion Static Methods
		
		#region Static Constructor
		/// <summary>
		/// Fills the static column-name fields with the literals the accessors read, keeping DESC
		/// for the description column, and runs once before the type is first used.
		/// </summary>
		static ParamType()
		{
			idColumn = "ID";
			nameColumn = "NAME";
			codeColumn = "CODE";
			descriptionColumn = "DESC";
			updateDateColumn = "UPDATEDATE";
			startDateColumn = "STARTDATE";
			endDateColumn = "ENDDATE";
			isActiveColumn = "ISACTIVE";
		}
		#endregion Static Constructor
	}
    #endregion ENTITY PARAM_TYPES
}
