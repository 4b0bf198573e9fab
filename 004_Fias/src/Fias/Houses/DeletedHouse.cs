/*
 * Wraps a record of the data definition "FIAS.DEL_HOUSE" as an entity whose columns are exposed
 * through typed properties read from Record by column name, all getter-only except NormDoc.
 * Instances come from CreateNew or CreateFromKey, which choose the session-less or session-bound
 * base factory depending on whether a session is supplied, and loading is delegated to
 * DeletedHouseSelectQuery and DeletedHouseKeyQuery. NormDoc links a deleted house to a NormDoc
 * entity from FiasNormDocs, read through ArchiveHelper.GetTarget and written straight into the
 * record value. A set of static column-name fields mirrors the literals the properties use.
 */
using System;
using System.Runtime.Serialization;
using FiasNormDocs;
using Persistence;
using ServiceLocator;
using Session = Sessions.Partition;


namespace Fias.Houses
{
	[Serializable]
	public class DeletedHouse : EntityBase
	{
		#region Constructors
		/// <summary>
		/// Binds a new instance to "FIAS.DEL_HOUSE"; the factories repeat this literal, so they
		/// must stay in step with it.
		/// </summary>
		public DeletedHouse()
			: base("FIAS.DEL_HOUSE")
		{
		}
		#region Only for inherit Entity features
		protected DeletedHouse(string DataName) : base(DataName)
		{
		}
		#endregion
		#region Constructor by Primary Key
		/// <summary>
		/// Used for loading by primary key; the definition, session and key value go to the base
		/// unchanged.
		/// </summary>
		protected DeletedHouse(ObjectDefinition od, Session apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		#endregion
		#region Serialization & deserialization constructor
		/// <summary>
		/// Deserialization constructor; all state handling stays in the base class.
		/// </summary>
		protected DeletedHouse(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion
		#endregion
		#region Query builders
		/// <summary>
		/// Hands the definition, session and key value to DeletedHouseSelectQuery without changes.
		/// </summary>
		protected override QueryResult CreateQuery(ObjectDefinition f, Session @as, object by)
		{
			return DeletedHouseSelectQuery.Create(f, @as, by);
		}

		protected override QueryResult CreateIdentityQuery()
		{
			// Builds the key query from this instance's own Key.
			return DeletedHouseKeyQuery.Create(this.Key);
		}
		#endregion
		#region Properties
		public GuidValue HouseId
		{
			// Every getter casts the stored value, so a record value of another type throws
			// InvalidCastException at read time.
			get { return (GuidValue)this.Record.GetValue("HouseID"); }
		}

		public GuidValue HouseGuid
		{
			get { return (GuidValue)this.Record.GetValue("HouseGUID"); }
		}

		public TextValue PostalCode
		{
			get { return (TextValue)this.Record.GetValue("PostalCode"); }
		}

		public TextValue IfnsFl
		{
			get { return (TextValue)this.Record.GetValue("IFNSFL"); }
		}

		public TextValue TerritorialIfnsFl
		{
			// Property, column and constant names differ here (TerritorialIfnsFl, "TERRIFNSFL",
			// terrIfnsFlColumn), so search by the column literal when renaming.
			get { return (TextValue)this.Record.GetValue("TERRIFNSFL"); }
		}

		public TextValue IfnsUl
		{
			get { return (TextValue)this.Record.GetValue("IFNSUL"); }
		}

		public TextValue TerritorialIfnsUl
		{
			get { return (TextValue)this.Record.GetValue("TERRIFNSUL"); }
		}

		public TextValue Okato
		{
			get { return (TextValue)this.Record.GetValue("OKATO"); }
		}

		public TextValue Oktmo
		{
			get { return (TextValue)this.Record.GetValue("OKTMO"); }
		}

		public DateValue UpdateDate
		{
			get { return (DateValue)this.Record.GetValue("UpdateDate"); }
		}

		public TextValue HouseNumber
		{
			// HouseNumber reads the column "HouseNum", the same literal as houseNumColumn.
			get { return (TextValue)this.Record.GetValue("HouseNum"); }
		}

		public StatusValue EstateStatus
		{
			get { return (StatusValue)this.Record.GetValue("ESTSTATUS"); }
		}

		public TextValue BuildNumber
		{
			get { return (TextValue)this.Record.GetValue("BUILDNUM"); }
		}

		public TextValue StructureNumber
		{
			get { return (TextValue)this.Record.GetValue("StrucNum"); }
		}

		public TextValue StructureStatus
		{
			// StructureStatus is read as TextValue, while EstateStatus, StatisticStatus and
			// Counter are StatusValue; each cast must match what the record holds.
			get { return (TextValue)this.Record.GetValue("StrStatus"); }
		}

		public GuidValue AoGuid
		{
			get { return (GuidValue)this.Record.GetValue("AOGUID"); }
		}

		public DateValue StartDate
		{
			get { return (DateValue)this.Record.GetValue("StartDate"); }
		}

		public DateValue EndDate
		{
			get { return (DateValue)this.Record.GetValue("EndDate"); }
		}

		public StatusValue StatisticStatus
		{
			get { return (StatusValue)this.Record.GetValue("StatStatus"); }
		}

		public StatusValue Counter
		{
			get { return (StatusValue)this.Record.GetValue("Counter"); }
		}

		public TextValue CadastralNumber
		{
			get { return (TextValue)this.Record.GetValue("CadNum"); }
		}

		public FlagValue IsDeleted
		{
			// The property is IsDeleted but the column literal is "IsDelete".
			get { return (FlagValue)this.Record.GetValue("IsDelete"); }
		}

		public CodeValue DivisionType
		{
			// DivisionType is the only CodeValue column of this entity.
			get { return (CodeValue)this.Record.GetValue("DIVTYPE"); }
		}

		public NormDoc NormDoc
		{
			// Unlike the other getters, the raw record value goes through ArchiveHelper.GetTarget
			// and only the result is cast to NormDoc, so a target of another type throws here.
			get { return (NormDoc)ArchiveHelper.GetTarget(this.Record.GetValue("NormDOC")); }
			// The setter stores the given NormDoc object directly in the record value's Value,
			// without passing through ArchiveHelper.
			set { this.Record.GetValue("NormDOC").Value = value; }
		}
		#endregion
		#region Constructor static methods
		#region Create new instance
		public static DeletedHouse CreateNew(bool f = true, Session @as = null)
		{
			// A null session selects the GetNew overload without a session; otherwise the session
			// is passed first.
			if (@as == null)
			{
				return (DeletedHouse)GetNew("FIAS.DEL_HOUSE", f);
			}
			else
			{
				return (DeletedHouse)GetNew(@as, "FIAS.DEL_HOUSE", f);
			}
		}
		#endregion
		#region Get instance by primary key
		public static DeletedHouse CreateFromKey(object f, Session @as = null)
		{
			// Same split as CreateNew: with no session the key alone is passed to GetObject,
			// otherwise the session comes first.
			if (@as == null)
			{
				return (DeletedHouse)GetObject("FIAS.DEL_HOUSE", f);
			}
			else
			{
				return (DeletedHouse)GetObject(@as, "FIAS.DEL_HOUSE", f);
			}
		}
		#endregion
		#endregion
		#region Fields name constants
		/// <summary>
		/// These names repeat the literals used by the properties above, so a renamed column must
		/// be changed in both places.
		/// </summary>
		public static readonly SbName houseIdColumn = New<SbName>("HouseID");

		public static readonly SbName houseGuidColumn = New<SbName>("HouseGUID");

		public static readonly SbName postalCodeColumn = New<SbName>("PostalCode");

		public static readonly SbName ifnsFlColumn = New<SbName>("IFNSFL");

		public static readonly SbName terrIfnsFlColumn = New<SbName>("TERRIFNSFL");

		public static readonly SbName ifnsUlColumn = New<SbName>("IFNSUL");

		public static readonly SbName terrIfnsUlColumn = New<SbName>("TERRIFNSUL");

		public static readonly SbName okatoColumn = New<SbName>("OKATO");

		public static readonly SbName oktmoColumn = New<SbName>("OKTMO");

		public static readonly SbName updateDateColumn = New<SbName>("UpdateDate");

		public static readonly SbName houseNumColumn = New<SbName>("HouseNum");

		public static readonly SbName estStatusColumn = New<SbName>("ESTSTATUS");

		public static readonly SbName buildNumColumn = New<SbName>("BUILDNUM");

		public static readonly SbName strucNumColumn = New<SbName>("StrucNum");

		public static readonly SbName strStatusColumn = New<SbName>("StrStatus");

		public static readonly SbName aoGuidColumn = New<SbName>("AOGUID");

		public static readonly SbName startDateColumn = New<SbName>("StartDate");

		public static readonly SbName endDateColumn = New<SbName>("EndDate");

		public static readonly SbName statStatusColumn = New<SbName>("StatStatus");

		public static readonly SbName counterColumn = New<SbName>("Counter");

		public static readonly SbName cadNumColumn = New<SbName>("CadNum");

		public static readonly SbName isDeleteColumn = New<SbName>("IsDelete");

		public static readonly SbName divTypeColumn = New<SbName>("DIVTYPE");

		/// <summary>
		/// Names the "NormDOC" column that the NormDoc property both reads and writes.
		/// </summary>
		public static readonly SbName normDocColumn = New<SbName>("NormDOC");
		#endregion
	}
}
