/*
 * Maps a record of the FIAS.HOUSE data set to typed accessors that read each column from the
 * underlying Record by name and cast it to the expected value type. Most properties are read-only,
 * but NormDocument resolves a reference column to its linked NormDoc entity and can also write it.
 * Static Create and CreateFrom choose a session-free or session-bound path depending on whether a
 * session is passed. The query overrides delegate criteria building to factories, and the static
 * constructor records the column names the getters use.
 */
using System;
using System.Runtime.Serialization;
using FiasNormDocs;
using Persistence;
using ServiceLocator;
using Session = Sessions.Partition;

namespace App.Fias.Houses
{
	[Serializable()]
	public partial class HouseEntity : EntityBase
	{		
		/// <summary>
		/// Uses the data name FIAS.HOUSE; the protected constructors serve derived types, keyed
		/// loading inside a session and deserialization.
		/// </summary>
		public HouseEntity() : base( "FIAS.HOUSE") {}
        #region Extended Constructors

        protected HouseEntity(String DataName) : base(DataName) { }

        protected HouseEntity(ObjectDefinition od, Session apartment, Object pkValue) : base(od, apartment, pkValue) { }

        protected HouseEntity(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion
        #region Extended Methods

        /// <summary>
        /// Creates the criteria for loading a record by its key.
        /// </summary>
        protected override QueryResult CreateQuery(ObjectDefinition od, Session session, object pkValue)
        {
            // Passes the definition, session and key unchanged to the house criteria factory.
            QueryResult req = HouseCriteriaFactory.Create(od, session, pkValue);
            return req;
        }

        /// <summary>
        /// Creates a data request for the current record.
        /// </summary>
        protected override QueryResult CreateIdentityQuery()
        {
            // Reads Key when called, so a key changed after construction is the one the request
            // uses.
            return HouseKeyCriteriaFactory.Create(this.Key);
        }

        #endregion
		#region Column Definitions

		public GuidValue HouseId
		{
			get
            {
                // Explicit cast on a reference type: a value of another type throws
                // InvalidCastException, and a null is returned as null.
                return (GuidValue)this.Record.GetValue("HouseID");
			}
		}
		public GuidValue HouseGuid
		{
			get
            {
                return (GuidValue)this.Record.GetValue("HouseGUID");
			}
		}
		public TextValue PostalCode
		{
			get
            {
                return (TextValue)this.Record.GetValue("PostalCode");
			}
		}
		public TextValue FiasCode
		{
			get
            {
                // The property name differs from the column it reads: FiasCode reads IFNSFL, and
                // TerritorialFiasCode below reads TERRIFNSFL.
                return (TextValue)this.Record.GetValue("IFNSFL");
			}
		}
		public TextValue TerritorialFiasCode
		{
			get
            {
                return (TextValue)this.Record.GetValue("TERRIFNSFL");
			}
		}
		public TextValue IfnsUl
		{
			get
            {
                return (TextValue)this.Record.GetValue("IFNSUL");
			}
		}
		public TextValue TerritorialIfnsUl
		{
			get
            {
                return (TextValue)this.Record.GetValue("TERRIFNSUL");
			}
		}
		public TextValue Okato
		{
			get
            {
                return (TextValue)this.Record.GetValue("OKATO");
			}
		}
		public TextValue Oktmo
		{
			get
            {
                return (TextValue)this.Record.GetValue("OKTMO");
			}
		}
		public DateValue UpdateDate
		{
			get
            {
                return (DateValue)this.Record.GetValue("UpdateDate");
			}
		}
		public TextValue HouseNum
		{
			get
            {
                return (TextValue)this.Record.GetValue("HouseNum");
			}
		}
		public StatusValue EstateStatus
		{
			get
            {
                return (StatusValue)this.Record.GetValue("ESTSTATUS");
			}
		}
		public TextValue BuildNum
		{
			get
            {
                return (TextValue)this.Record.GetValue("BUILDNUM");
			}
		}
		public TextValue StrucNum
		{
			get
            {
                return (TextValue)this.Record.GetValue("StrucNum");
			}
		}
		public TextValue StrStatus
		{
			get
            {
                return (TextValue)this.Record.GetValue("StrStatus");
			}
		}
		public GuidValue AogUid
		{
			get
            {
                return (GuidValue)this.Record.GetValue("AOGUID");
			}
		}
		public DateValue StartDate
		{
			get
            {
                return (DateValue)this.Record.GetValue("StartDate");
			}
		}
		public DateValue EndDate
		{
			get
            {
                return (DateValue)this.Record.GetValue("EndDate");
			}
		}
		public StatusValue StatStatus
		{
			get
            {
                return (StatusValue)this.Record.GetValue("StatStatus");
			}
		}
		public StatusValue Counter
		{
			get
            {
                return (StatusValue)this.Record.GetValue("Counter");
			}
		}
		public TextValue CadNum
		{
			get
            {
                return (TextValue)this.Record.GetValue("CadNum");
			}
		}
		public FlagValue IsDelete
		{
			get
            {
                return (FlagValue)this.Record.GetValue("IsDelete");
			}
		}
		public CodeValue DivType
		{
			get
            {
                return (CodeValue)this.Record.GetValue("DIVTYPE");
			}
		}
		public NormDoc NormDocument
		{
			get
			{		
				// Two casts in sequence: the column value must be a ReferenceValue, and its Entity
				// must be a NormDoc; if the record yields null for this column, reading Entity
				// throws NullReferenceException.
				return (NormDoc)((VCLib.Entities.ReferenceValue)this.Record.GetValue("NormDOC")).Entity;
			}
			set
			{		
				// The setter writes the NormDoc into the column value's Value property, while the
				// getter reads through the ReferenceValue's Entity, so the two paths use different
				// members.
				this.Record.GetValue("NormDOC").Value = value;
			}
		}

		#endregion
		#region Static Properties

		/// <summary>
		/// With no session, lookup is by data name alone; with a session, the name and flag go to
		/// the session-bound factory, and the flag is passed through unchanged.
		/// </summary>
		public static HouseEntity Create( Boolean f = true, Session session = null )
		{
			if ( session == null )
			    return (HouseEntity)EntityFinder.Find( "FIAS.HOUSE", f );
			return (HouseEntity)KeyedQueryFactory.Create( session, "FIAS.HOUSE", f );
		}

		/// <summary>
		/// Loads an existing record by key, choosing the path the same way as Create.
		/// </summary>
		public static HouseEntity CreateFrom( Object pk, Session session = null )
		{
			if ( session == null )
			    return (HouseEntity)EntityLocator.Locate( "FIAS.HOUSE", pk );
			return (HouseEntity)KeyedRecordLookup.Lookup( session, "FIAS.HOUSE", pk );
		}

		#endregion

		static HouseEntity()
		{
			// Filled once before first use of the type; each name here matches the literal the
			// corresponding getter reads, including the reference column NormDOC.
			HouseIdColumn = "HouseID";
			HouseGuidColumn = "HouseGUID";
			PostalCodeColumn = "PostalCode";
			FiasCodeColumn = "IFNSFL";
			TerritorialFiasCodeColumn = "TERRIFNSFL";
			IfnsUlColumn = "IFNSUL";
			TerritorialIfnsUlColumn = "TERRIFNSUL";
			OkatoColumn = "OKATO";
			OktmoColumn = "OKTMO";
			UpdateDateColumn = "UpdateDate";
			HouseNumColumn = "HouseNum";
			EstateStatusColumn = "ESTSTATUS";
			BuildNumColumn = "BUILDNUM";
			StrucNumColumn = "StrucNum";
			StrStatusColumn = "StrStatus";
			AogUidColumn = "AOGUID";
			StartDateColumn = "StartDate";
			EndDateColumn = "EndDate";
			StatStatusColumn = "StatStatus";
			CounterColumn = "Counter";
			CadNumColumn = "CadNum";
			IsDeleteColumn = "IsDelete";
			DivTypeColumn = "DIVTYPE";
			NormDocumentColumn = "NormDOC";
		}
    }
}
