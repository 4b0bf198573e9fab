/*
 * Maps a record of the FIAS.HOUSES data set to typed accessors. Each column property reads its
 * value from the underlying Record by column name and casts it to the matching value type.
 * Instances come from the parameterless constructor or from the static Create and CreateFrom
 * helpers, which use a session-free lookup when no session is passed and a session-bound one
 * otherwise. Loading goes through the two query overrides, which hand key-based criteria building
 * to separate factory classes. The static constructor stores the same column names the getters
 * read, so a renamed column must change in both places.
 */
using System;
using System.Runtime.Serialization;
using Persistence;
using ServiceLocator;
using Session = Sessions.Partition;

namespace App.Fias.HouseVersions
{
	[Serializable()]
	public partial class HouseVersionEntity : EntityBase
	{		
		/// <summary>
		/// Binds the entity to the FIAS.HOUSES data name; the protected constructors below let
		/// derived types supply another name, load by key within a session, or restore state during
		/// deserialization.
		/// </summary>
		public HouseVersionEntity() : base( "FIAS.HOUSES") {}
        #region Extended Constructors

        protected HouseVersionEntity(String DataName) : base(DataName) { }

        protected HouseVersionEntity(ObjectDefinition od, Session apartment, Object pkValue) : base(od, apartment, pkValue) { }

        protected HouseVersionEntity(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion
        #region Extended Methods

        /// <summary>
        /// Creates the criteria for loading a record by its key.
        /// </summary>
        protected override QueryResult CreateQuery(ObjectDefinition od, Session session, object pkValue)
        {
            // Delegates criteria building to the factory, passing the definition, session and key
            // unchanged.
            QueryResult req = HouseVersionCriteriaFactory.Create(od, session, pkValue);
            return req;
        }

        /// <summary>
        /// Creates a data request for the current record.
        /// </summary>
        protected override QueryResult CreateIdentityQuery()
        {
            // Built from the current Key at call time, so it identifies whichever record the
            // entity holds when called.
            return HouseVersionKeyCriteriaFactory.Create(this.Key);
        }

        #endregion
		#region Column Definitions

		public IntValue RecordId
		{
			get
            {
                // Explicit cast on a reference type: a stored value of another type throws
                // InvalidCastException, while a null passes through as null.
                return (IntValue)this.Record.GetValue("ID");
			}
		}
		public IntValue ObjectId
		{
			get
            {
                return (IntValue)this.Record.GetValue("OBJECTID");
			}
		}
		public GuidValue ObjectGuid
		{
			get
            {
                return (GuidValue)this.Record.GetValue("OBJECTGUID");
			}
		}
		public TextValue HouseNum
		{
			get
            {
                return (TextValue)this.Record.GetValue("HOUSENUM");
			}
		}
		public TextValue AddNum1
		{
			get
            {
                return (TextValue)this.Record.GetValue("ADDNUM1");
			}
		}
		public TextValue AddNum2
		{
			get
            {
                return (TextValue)this.Record.GetValue("ADDNUM2");
			}
		}
		public StatusValue HouseType
		{
			get
            {
                return (StatusValue)this.Record.GetValue("HOUSETYPE");
			}
		}
		public StatusValue AddType1
		{
			get
            {
                return (StatusValue)this.Record.GetValue("ADDTYPE1");
			}
		}
		public StatusValue AddType2
		{
			get
            {
                return (StatusValue)this.Record.GetValue("ADDTYPE2");
			}
		}
		public StatusValue OperTypeId
		{
			get
            {
                return (StatusValue)this.Record.GetValue("OPERTYPEID");
			}
		}
		public DateValue UpdateDate
		{
			get
            {
                return (DateValue)this.Record.GetValue("UPDATEDATE");
			}
		}
		public DateValue StartDate
		{
			get
            {
                return (DateValue)this.Record.GetValue("STARTDATE");
			}
		}
		public DateValue EndDate
		{
			get
            {
                return (DateValue)this.Record.GetValue("ENDDATE");
			}
		}
		public FlagValue IsActual
		{
			get
            {
                return (FlagValue)this.Record.GetValue("ISACTUAL");
			}
		}
		public FlagValue IsActive
		{
			get
            {
                return (FlagValue)this.Record.GetValue("ISACTIVE");
			}
		}
		public TextValue PostalCode
		{
			get
            {
                // Unlike the other columns here, this name is mixed case; the getter and the
                // static constructor both use the same spelling.
                return (TextValue)this.Record.GetValue("PostalCode");
			}
		}

		#endregion
		#region Static Properties

		/// <summary>
		/// With no session the entity is found by data name alone; with a session the same name and
		/// flag go to the session-bound factory, and the flag is passed through unchanged in both
		/// branches.
		/// </summary>
		public static HouseVersionEntity Create( Boolean f = true, Session session = null )
		{
			if ( session == null )
			    return (HouseVersionEntity)EntityFinder.Find( "FIAS.HOUSES", f );
			return (HouseVersionEntity)KeyedQueryFactory.Create( session, "FIAS.HOUSES", f );
		}

		/// <summary>
		/// Uses the same split as Create, but looks up an existing record by the given key.
		/// </summary>
		public static HouseVersionEntity CreateFrom( Object pk, Session session = null )
		{
			if ( session == null )
			    return (HouseVersionEntity)EntityLocator.Locate( "FIAS.HOUSES", pk );
			return (HouseVersionEntity)KeyedRecordLookup.Lookup( session, "FIAS.HOUSES", pk );
		}

		#endregion

		static HouseVersionEntity()
		{
			// Runs once before first use of the type and fills the static column-name members with
			// the literal names the properties above read.
			RecordIdColumn = "ID";
			ObjectIdColumn = "OBJECTID";
			ObjectGuidColumn = "OBJECTGUID";
			HouseNumColumn = "HOUSENUM";
			AddNum1Column = "ADDNUM1";
			AddNum2Column = "ADDNUM2";
			HouseTypeColumn = "HOUSETYPE";
			AddType1Column = "ADDTYPE1";
			AddType2Column = "ADDTYPE2";
			OperTypeIdColumn = "OPERTYPEID";
			UpdateDateColumn = "UPDATEDATE";
			StartDateColumn = "STARTDATE";
			EndDateColumn = "ENDDATE";
			IsActualColumn = "ISACTUAL";
			IsActiveColumn = "ISACTIVE";
			PostalCodeColumn = "PostalCode";
		}
    }
}
