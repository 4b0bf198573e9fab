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
		/// Binds this type to the stored object "FIAS.HOUSE"; Create and CreateFrom below look
		/// records up under the same name, so all three must change together.
		/// </summary>
		public HouseEntity() : base( "FIAS.HOUSE") {}
        #region Extended Constructors

        protected HouseEntity(String DataName) : base(DataName) { }

        protected HouseEntity(ObjectDefinition od, Session apartment, Object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Serialization constructor, needed because the class is marked Serializable and the base
        /// state must be restored through it.
        /// </summary>
        protected HouseEntity(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion
        #region Extended Methods

        /// <summary>
        /// Creates the criteria for loading a record by its key.
        /// </summary>
        protected override QueryResult CreateQuery(ObjectDefinition od, Session session, object pkValue)
        {
            // Builds the query that loads one record by pkValue through the given session; it runs
            // when the base class loads by key.
            QueryResult req = HouseCriteriaFactory.Create(od, session, pkValue);
            return req;
        }

        /// <summary>
        /// Creates a data request for the current record.
        /// </summary>
        protected override QueryResult CreateIdentityQuery()
        {
            // The key comes from the current instance, so this request reloads the record already
            // held rather than a record chosen by a caller.
            return HouseKeyCriteriaFactory.Create(DeferredTaskQueue.CreateKey(this));
        }

        #endregion
		#region Column Definitions

		public GuidValue HouseId
		{
			get
            {
                // Each getter resolves the column by its stored name on every read, so the string
                // must match the stored column name exactly; HouseId reads "HouseID".
                return (GuidValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "HouseID" );
			}
		}
		public GuidValue HouseGuid
		{
			get
            {
                return (GuidValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "HouseGUID" );
			}
		}
		public TextValue PostalCode
		{
			get
            {
                return (TextValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "PostalCode" );
			}
		}
		public TextValue FiasCode
		{
			get
            {
                // The property name differs from the stored column: FiasCode reads "IFNSFL" and
                // TerritorialFiasCode reads "TERRIFNSFL".
                return (TextValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "IFNSFL" );
			}
		}
		public TextValue TerritorialFiasCode
		{
			get
            {
                return (TextValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "TERRIFNSFL" );
			}
		}
		public TextValue IfnsUl
		{
			get
            {
                return (TextValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "IFNSUL" );
			}
		}
		public TextValue TerritorialIfnsUl
		{
			get
            {
                return (TextValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "TERRIFNSUL" );
			}
		}
		public TextValue Okato
		{
			get
            {
                return (TextValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "OKATO" );
			}
		}
		public TextValue Oktmo
		{
			get
            {
                return (TextValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "OKTMO" );
			}
		}
		public DateValue UpdateDate
		{
			get
            {
                return (DateValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "UpdateDate" );
			}
		}
		public TextValue HouseNum
		{
			get
            {
                return (TextValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "HouseNum" );
			}
		}
		public StatusValue EstateStatus
		{
			get
            {
                return (StatusValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "ESTSTATUS" );
			}
		}
		public TextValue BuildNum
		{
			get
            {
                return (TextValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "BUILDNUM" );
			}
		}
		public TextValue StrucNum
		{
			get
            {
                return (TextValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "StrucNum" );
			}
		}
		public TextValue StrStatus
		{
			get
            {
                return (TextValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "StrStatus" );
			}
		}
		public GuidValue AogUid
		{
			get
            {
                return (GuidValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "AOGUID" );
			}
		}
		public DateValue StartDate
		{
			get
            {
                return (DateValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "StartDate" );
			}
		}
		public DateValue EndDate
		{
			get
            {
                return (DateValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "EndDate" );
			}
		}
		public StatusValue StatStatus
		{
			get
            {
                return (StatusValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "StatStatus" );
			}
		}
		public StatusValue Counter
		{
			get
            {
                return (StatusValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "Counter" );
			}
		}
		public TextValue CadNum
		{
			get
            {
                return (TextValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "CadNum" );
			}
		}
		public FlagValue IsDelete
		{
			get
            {
                return (FlagValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "IsDelete" );
			}
		}
		public CodeValue DivType
		{
			get
            {
                return (CodeValue)DeferredLoader.Load( ColumnResolver.Resolve( this ), "DIVTYPE" );
			}
		}
		public NormDoc NormDocument
		{
			get
			{		
				// NormDocument is the only column with a setter; the read goes through
				// ArchiveHelper and the write through ReservedHelperThree, both on the same
				// "NormDOC" column.
				return (NormDoc)ArchiveHelper.GetValue( DeferredLoader.Load( ColumnResolver.Resolve( this ), "NormDOC" ) );
			}
			set
			{		
				ReservedHelperThree.SetValue( DeferredLoader.Load( ColumnResolver.Resolve( this ), "NormDOC" ), value );
			}
		}

		#endregion
		#region Static Properties

		/// <summary>
		/// With no session the record is found through EntityFinder; with a session it is built
		/// through KeyedQueryFactory in that session. The flag f is passed unchanged to either.
		/// </summary>
		public static HouseEntity Create( Boolean f = true, Session session = null )
		{
			if ( session == null )
			    return (HouseEntity)EntityFinder.Find( "FIAS.HOUSE", f );
			return (HouseEntity)KeyedQueryFactory.Create( session, "FIAS.HOUSE", f );
		}

		/// <summary>
		/// Loads an existing record by primary key pk, through EntityLocator when session is null
		/// and through KeyedRecordLookup in the given session otherwise.
		/// </summary>
		public static HouseEntity CreateFrom( Object pk, Session session = null )
		{
			if ( session == null )
			    return (HouseEntity)EntityLocator.Locate( "FIAS.HOUSE", pk );
			return (HouseEntity)KeyedRecordLookup.Lookup( session, "FIAS.HOUSE", pk );
		}

		#endregion

		/// <summary>
		/// Column objects are created once per type, when the type is first used. Each name must
		/// match the string read by the property of the same name, e.g. NormDocumentColumn and
		/// NormDocument both use "NormDOC".
		/// </summary>
		static HouseEntity()
		{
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
