/*
 * Exposes the FIAS.OBJECT_LEVELS table as an EntityBase entity. The constructors hand the data
 * name, or the definition, session and key, to the base class. The two overrides give the base
 * class its key query and its identity query. Typed accessors read single columns from Record by
 * name. Two static finders return instances, each routing through one of two services depending on
 * whether a session is passed.
 */
using System;
using System.Runtime.Serialization;
using Persistence;
using Session = Sessions.Partition;

namespace Fias.ObjectLevels
{
	#region ENTITY OBJECT_LEVELS
	[Serializable]
	public partial class ObjectLevel : EntityBase
	{
		#region Constructors
		// 새로운 Entity를 정의할 때 Constructor
		public ObjectLevel() : base( "FIAS.OBJECT_LEVELS" ) { }

		// 기존의 Entity에서 상속받을 때 Constructor
		protected ObjectLevel( string DataName ) : base( DataName ) { }

		// DataObject로 Ownership을 설정하는 경우, Constructor
		protected ObjectLevel( ObjectDefinition od, Session apartment, object pkValue ) : base( od, apartment, pkValue ) {	}

		// Serialize 처리를 위한 Constructor
		protected ObjectLevel( SerializationInfo info, StreamingContext context ) : base( info, context ) { }
		#endregion

		#region EntityBase 초기화 함수
		/// <summary>
		/// Called by the base class to build the query that reads the record with the key; the
		/// record is loaded into this instance, so a loaded record is of this type.
		/// </summary>
		protected override QueryResult CreateQuery( ObjectDefinition od, Session apartment, object by )
		{
			return new QueryResult( od, apartment ).WhereKey( by );
		}

		/// <summary>
		/// Passes what DeferredTaskQueue resolves for this instance to the ObjectLevel criteria
		/// factory and returns that factory's query unchanged.
		/// </summary>
		protected override QueryResult CreateIdentityQuery()
		{
			return ServiceLocator.ObjectLevelCriteriaFactory.Create( ServiceLocator.DeferredTaskQueue.Resolve( this ) );
		}
		#endregion

		#region Instance Properties
		/// <summary>
		/// Each accessor looks up its column by literal name and casts the stored value, so a value
		/// of another type throws InvalidCastException.
		/// </summary>
		public StatusValue Level() { return (StatusValue)this.Record.GetValue("LEVEL"); }
		
		public TextValue Name() { return (TextValue)this.Record.GetValue("NAME"); }
		
		public TextValue ShortName() { return (TextValue)this.Record.GetValue("SHORTNAME"); }
		
		public DateValue UpdateDate() { return (DateValue)this.Record.GetValue("UPDATEDATE"); }
		
		public DateValue StartDate() { return (DateValue)this.Record.GetValue("STARTDATE"); }
		
		public DateValue EndDate() { return (DateValue)this.Record.GetValue("ENDDATE"); }
		
		public FlagValue IsActive() { return (FlagValue)this.Record.GetValue("ISACTIVE"); }
		
		#endregion Instance Properties
		
		#region Static Methods
		
		/// <summary>
		/// A null session sends the request to EntityFinder with the flag; otherwise
		/// KeyedQueryFactory builds it against that session.
		/// </summary>
		public static ObjectLevel Find( bool flag = true, Session apartment = null ) {
			if( apartment == null ) return (ObjectLevel)ServiceLocator.EntityFinder.Find( "FIAS.OBJECT_LEVELS", flag );
			else return (ObjectLevel)ServiceLocator.KeyedQueryFactory.Create( apartment, "FIAS.OBJECT_LEVELS", flag );
		}
		
		/// <summary>
		/// Same split as Find, but keyed by pk. A null lookup result stays null after the class
		/// cast.
		/// </summary>
		public static ObjectLevel FindByKey( object pk, Session apartment = null ) {
			if( apartment == null ) return (ObjectLevel)ServiceLocator.EntityLocator.Locate( "FIAS.OBJECT_LEVELS", pk );
			else return (ObjectLevel)ServiceLocator.KeyedRecordLookup.Lookup( apartment, "FIAS.OBJECT_LEVELS", pk );
		}
		#endregion Static Methods
		
		#region Static Constructor
		/// <summary>
		/// Stores the same column names the accessors pass to GetValue, so renaming a column means
		/// changing both places.
		/// </summary>
		static ObjectLevel()
		{
			levelColumn = "LEVEL";
			nameColumn = "NAME";
			shortNameColumn = "SHORTNAME";
			updateDateColumn = "UPDATEDATE";
			startDateColumn = "STARTDATE";
			endDateColumn = "ENDDATE";
			isActiveColumn = "ISACTIVE";
		}
		#endregion Static Constructor
	}
	#endregion ENTITY OBJECT_LEVELS
}
