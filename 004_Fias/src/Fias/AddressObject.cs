/*
 * Wraps one stored record of the definition "FIAS.ADDROBJ" as a typed entity on top of EntityBase.
 * Each public property looks up one named field in the inherited Record and casts it to the value
 * type used for that field: GuidValue, TextValue, DateValue, StatusValue, FlagValue, CodeValue, or
 * a referenced NormDoc entity. The two static factories either create a new instance or read one
 * by key, and they go through a session-bound service only when a Session is passed. The static
 * constructor fills the PROP_ name fields with the same field keys that the getters use.
 */
using Session = Sessions.Partition;
namespace Fias
{
	using System;
	using System.Runtime.Serialization;
	using Persistence;
	using FiasNormDocs;
	using ServiceLocator;

	
	[Serializable]
	public partial class AddressObject : EntityBase
	{
		/// <summary>
		/// Binds a new instance to "FIAS.ADDROBJ", which is the same definition name the static
		/// factories pass, so both ways of creating an instance refer to one definition.
		/// </summary>
		public AddressObject() : base("FIAS.ADDROBJ")
		{
		}
		#region Constructors
			
		/// <summary>
		/// Lets a derived type bind itself to a different data name than "FIAS.ADDROBJ".
		/// </summary>
		protected AddressObject( string DataName ) : base( DataName )
		{

		}
		
		/// <summary>
		/// Passes the definition, the session and the primary-key value to the base unchanged.
		/// </summary>
		protected AddressObject( ObjectDefinition dataObjectName, Session dataApartmentName, object pkValue ) 
			: base( dataObjectName, dataApartmentName, pkValue)
		{	
		}
		/// <summary>
		/// Deserialization constructor that goes with the [Serializable] attribute; the base
		/// restores the state from info and context.
		/// </summary>
		protected AddressObject( SerializationInfo info, StreamingContext context ) : base(info, context)
		{

		}
			
		#endregion
		#region eProps
		
		/// <summary>
		/// Builds the record query from the same three arguments the keyed constructor receives, by
		/// handing them to RecordFactory.
		/// </summary>
		protected override QueryResult CreateQuery( ObjectDefinition dataObjectName, 
			Session dataApartmentName, object pkValue)
		{
			return RecordFactory.Create( dataObjectName, dataApartmentName, pkValue);
		}
		
		/// <summary>
		/// Builds the identity query from a DeferredTaskQueue taken from this instance, and
		/// RecordConverter wraps that queue into the result.
		/// </summary>
		protected override QueryResult CreateIdentityQuery()
		{
			return RecordConverter.Create( DeferredTaskQueue.From( this ) );
		}
		
		
		#region Property Members
		
		
		/// <summary>
		/// Every getter uses a direct cast, so a stored value of a different type throws
		/// InvalidCastException, while a null value comes back as null. The key string must match
		/// the field name in the record.
		/// </summary>
		public GuidValue AoGuid
		{
			get
			{
				return (GuidValue)this.Record.GetValue("AOGUID");
			}
		}
		
		public TextValue FormalName
		{
			get
			{
				return (TextValue)this.Record.GetValue("FORMALNAME");
			}
		}
		
		public TextValue RegionCode
		{
			get
			{
				return (TextValue)this.Record.GetValue("REGIONCODE");
			}
		}
		
		public TextValue AutoCode
		{
			get
			{
				return (TextValue)this.Record.GetValue("AUTOCODE");
			}
		}
		
		public TextValue AreaCode
		{
			get
			{
				return (TextValue)this.Record.GetValue("AREACODE");
			}
		}
		
		public TextValue CityCode
		{
			get
			{
				return (TextValue)this.Record.GetValue("CITYCODE");
			}
		}
		
		public TextValue CtarCode
		{
			get
			{
				return (TextValue)this.Record.GetValue("CTARCODE");
			}
		}
		
		public TextValue PlaceCode
		{
			get
			{
				return (TextValue)this.Record.GetValue("PLACECODE");
			}
		}
		
		public TextValue PlanCode
		{
			get
			{
				return (TextValue)this.Record.GetValue("PLANCODE");
			}
		}
		
		public TextValue StreetCode
		{
			get
			{
				return (TextValue)this.Record.GetValue("STREETCODE");
			}
		}
		
		public TextValue ExtrCode
		{
			get
			{
				return (TextValue)this.Record.GetValue("EXTRCODE");
			}
		}
		
		public TextValue SextCode
		{
			get
			{
				return (TextValue)this.Record.GetValue("SEXTCODE");
			}
		}
		
		public TextValue OffName
		{
			get
			{
				return (TextValue)this.Record.GetValue("OFFNAME");
			}
		}
		
		public TextValue PostalCode
		{
			get
			{
				return (TextValue)this.Record.GetValue("POSTALCODE");
			}
		}
		
		public TextValue IfnsFl
		{
			get
			{
				return (TextValue)this.Record.GetValue("IFNSFL");
			}
		}
		
		public TextValue IfnsUl
		{
			get
			{
				return (TextValue)this.Record.GetValue("IFNSUL");
			}
		}
		
		public TextValue TerrIfnsFl
		{
			get
			{
				return (TextValue)this.Record.GetValue("TERRIFNSFL");
			}
		}
		
		public TextValue TerrIfnsUl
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
		
		/// <summary>
		/// Date fields are returned as DateValue rather than as text.
		/// </summary>
		public DateValue UpdateDate
		{
			get
			{
				return (DateValue)this.Record.GetValue("UPDATEDATE");
			}
		}
		
		public TextValue ShortName
		{
			get
			{
				return (TextValue)this.Record.GetValue("SHORTNAME");
			}
		}
		
		/// <summary>
		/// Level and the status fields further down are read as StatusValue.
		/// </summary>
		public StatusValue AoLevel
		{
			get
			{
				return (StatusValue)this.Record.GetValue("AOLEVEL");
			}
		}
		
		public GuidValue ParentGuid
		{
			get
			{
				return (GuidValue)this.Record.GetValue("PARENTGUID");
			}
		}
		
		public GuidValue AoId
		{
			get
			{
				return (GuidValue)this.Record.GetValue("AOID");
			}
		}
		
		public GuidValue PrevId
		{
			get
			{
				return (GuidValue)this.Record.GetValue("PREVID");
			}
		}
		
		public GuidValue NextId
		{
			get
			{
				return (GuidValue)this.Record.GetValue("NEXTID");
			}
		}
		
		public TextValue Code
		{
			get
			{
				return (TextValue)this.Record.GetValue("CODE");
			}
		}
		
		public TextValue PlainCode
		{
			get
			{
				return (TextValue)this.Record.GetValue("PLAINCODE");
			}
		}
		
		public StatusValue CentStatus
		{
			get
			{
				return (StatusValue)this.Record.GetValue("CENTSTATUS");
			}
		}
		
		public StatusValue OperStatus
		{
			get
			{
				return (StatusValue)this.Record.GetValue("OPERSTATUS");
			}
		}
		
		public StatusValue CurrStatus
		{
			get
			{
				return (StatusValue)this.Record.GetValue("CURRSTATUS");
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
		
		public TextValue CadNum
		{
			get
			{
				return (TextValue)this.Record.GetValue("CADNUM");
			}
		}
		
		/// <summary>
		/// This key is written in mixed case, as is PROP_IsDelete, unlike the upper-case keys used
		/// for the other fields.
		/// </summary>
		public FlagValue IsDelete
		{
			get
			{
				return (FlagValue)this.Record.GetValue("IsDelete");
			}
		}
		
		/// <summary>
		/// The activity, life and division fields are read as CodeValue.
		/// </summary>
		public CodeValue ActStatus
		{
			get
			{
				return (CodeValue)this.Record.GetValue("ACTSTATUS");
			}
		}
		
		public CodeValue LiveStatus
		{
			get
			{
				return (CodeValue)this.Record.GetValue("LIVESTATUS");
			}
		}
		
		public CodeValue DivType
		{
			get
			{
				return (CodeValue)this.Record.GetValue("DIVTYPE");
			}
		}
		
		/// <summary>
		/// Both accessors go through the same NORMDOC field object. The getter casts it to
		/// ReferenceValue and returns its Entity cast to NormDoc, so a missing field throws
		/// NullReferenceException. The setter writes the given entity into that field's Value.
		/// </summary>
		public NormDoc NormDoc
		{
			get
			{
				return (NormDoc)((VCLib.Entities.ReferenceValue)this.Record.GetValue("NORMDOC")).Entity;
			}
			set
			{
				this.Record.GetValue("NORMDOC").Value = value;
			}
		}
		
		#endregion
		
		#endregion
		
			

			#region operators and init
			/// <summary>
			/// With no session, a new instance comes from EntityFinder; with a session, it comes
			/// from KeyedQueryFactory for that session. In both cases init is passed through. The
			/// method shares its name with the instance override CreateQuery but has a different
			/// signature.
			/// </summary>
			public static AddressObject CreateQuery(bool init = true, Session dataApartment = null )
			{
				if (dataApartment == null)
					return (AddressObject)EntityFinder.CreateNew( "FIAS.ADDROBJ", init);
				return (AddressObject)KeyedQueryFactory.CreateNew( dataApartment, "FIAS.ADDROBJ", init);
			}
			
			/// <summary>
			/// Reads an existing instance by its key value. It uses EntityLocator when there is no
			/// session and KeyedRecordLookup when a session is given.
			/// </summary>
			public static AddressObject CreateQueryByKey( object pkValue, Session dataApartment = null )
			{
				if (dataApartment == null)
					return (AddressObject)EntityLocator.ReadPersistent( "FIAS.ADDROBJ", pkValue);
				return (AddressObject)KeyedRecordLookup.ReadPersistent( dataApartment, "FIAS.ADDROBJ", pkValue);
			}
		#endregion

		#region Scripting

		/// <summary>
		/// Runs once before the type is first used, so the PROP_ names are set before any code
		/// reads them. The values repeat the getters' keys exactly, including the mixed-case
		/// IsDelete.
		/// </summary>
		static AddressObject()
		{
			PROP_AOGUID = "AOGUID";
			PROP_FORMALNAME = "FORMALNAME";
			PROP_REGIONCODE = "REGIONCODE";
			PROP_AUTOCODE = "AUTOCODE";
			PROP_AREACODE = "AREACODE";
			PROP_CITYCODE = "CITYCODE";
			PROP_CTARCODE = "CTARCODE";
			PROP_PLACECODE = "PLACECODE";
			PROP_PLANCODE = "PLANCODE";
			PROP_STREETCODE = "STREETCODE";
			PROP_EXTRCODE = "EXTRCODE";
			PROP_SEXTCODE = "SEXTCODE";
			PROP_OFFNAME = "OFFNAME";
			PROP_POSTALCODE = "POSTALCODE";
			PROP_IFNSFL = "IFNSFL";
			PROP_IFNSUL = "IFNSUL";
			PROP_TERRIFNSFL = "TERRIFNSFL";
			PROP_TERRIFNSUL = "TERRIFNSUL";
			PROP_OKATO = "OKATO";
			PROP_OKTMO = "OKTMO";
			PROP_UPDATEDATE = "UPDATEDATE";
			PROP_SHORTNAME = "SHORTNAME";
			PROP_AOLEVEL = "AOLEVEL";
			PROP_PARENTGUID = "PARENTGUID";
			PROP_AOID = "AOID";
			PROP_PREVID = "PREVID";
			PROP_NEXTID = "NEXTID";
			PROP_CODE = "CODE";
			PROP_PLAINCODE = "PLAINCODE";
			PROP_CENTSTATUS = "CENTSTATUS";
			PROP_OPERSTATUS = "OPERSTATUS";
			PROP_CURRSTATUS = "CURRSTATUS";
			PROP_STARTDATE = "STARTDATE";
			PROP_ENDDATE = "ENDDATE";
			PROP_CADNUM = "CADNUM";
			PROP_IsDelete = "IsDelete";
			PROP_ACTSTATUS = "ACTSTATUS";
			PROP_LIVESTATUS = "LIVESTATUS";
			PROP_DIVTYPE = "DIVTYPE";
			PROP_NORMDOC = "NORMDOC";
		}

		#endregion

	}
}
