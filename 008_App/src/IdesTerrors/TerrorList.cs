/*
 * Gives read access to one row of the IDES.TERROR_LIST data source. The class follows the same
 * pattern as the other persistent types. A static constructor resolves 24 column keys.
 * Constructors and the two query overrides let the base class create and load the row. Each of the
 * 24 getters reads a column from the record by its literal name and casts it. No setters and no
 * default initialization are defined here, so new instances start with whatever the base class
 * provides. Most columns are text. TERROR is boolean; GR, CB_DATE and CE_DATE are dates; YR is an
 * Identifiers2.IdValue; and TU and KD are CodeValue.
 */
using System;
using System.Runtime.Serialization;
using IdesTerrors;
using Core.Holders;
using IdesSchetGroups;
using Definitions;
using Collections2;
using Sessions;
using Identifiers;
using Quantities;
using Flags;
using Dates;
using Identifiers;
using ActCatalog;
using Acts;
using Insurance5;
using App.Billing.Claims;

namespace IdesTerrors
{
	[Serializable]
	public partial class TerrorList : Persistence.PersistentObject
	{
		/// <summary>
		/// Column names here are upper case and match the data source exactly. They are not always
		/// the member names: Description reads DESCRIPT and Address reads ADRESS.
		/// </summary>
		static TerrorList()
		{
			TerrorListIdColumn  = ColumnKeyProvider.GetColumn("TerrorListID");
			NumberColumn  = ColumnKeyProvider.GetColumn("NUMBER");
			TerrorColumn  = ColumnKeyProvider.GetColumn("TERROR");
			NameUColumn  = ColumnKeyProvider.GetColumn("NAMEU");
			DescriptionColumn  = ColumnKeyProvider.GetColumn("DESCRIPT");
			KodCrColumn  = ColumnKeyProvider.GetColumn("KODCR");
			KodCnColumn  = ColumnKeyProvider.GetColumn("KODCN");
			AmrColumn  = ColumnKeyProvider.GetColumn("AMR");
			AddressColumn  = ColumnKeyProvider.GetColumn("ADRESS");
			SdColumn  = ColumnKeyProvider.GetColumn("SD");
			RgColumn  = ColumnKeyProvider.GetColumn("RG");
			NdColumn  = ColumnKeyProvider.GetColumn("ND");
			VdColumn  = ColumnKeyProvider.GetColumn("VD");
			GrColumn  = ColumnKeyProvider.GetColumn("GR");
			YrColumn  = ColumnKeyProvider.GetColumn("YR");
			MrColumn  = ColumnKeyProvider.GetColumn("MR");
			CbDateColumn  = ColumnKeyProvider.GetColumn("CB_DATE");
			CeDateColumn  = ColumnKeyProvider.GetColumn("CE_DATE");
			DirectorColumn  = ColumnKeyProvider.GetColumn("DIRECTOR");
			FounderColumn  = ColumnKeyProvider.GetColumn("FOUNDER");
			RowIdColumn  = ColumnKeyProvider.GetColumn("ROW_ID");
			TerrTypeColumn  = ColumnKeyProvider.GetColumn("TERRTYPE");
			TuColumn  = ColumnKeyProvider.GetColumn("TU");
			KdColumn  = ColumnKeyProvider.GetColumn("KD");
		}

		/// <summary>
		/// The public constructor binds the instance to IDES.TERROR_LIST. The protected ones serve
		/// subclasses, loading by definition and key, and deserialization.
		/// </summary>
		public TerrorList() : base("IDES.TERROR_LIST") {
		}

		protected TerrorList(string DataName) : base(DataName) {
		}

		protected TerrorList(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue) {
		}

		protected TerrorList(SerializationInfo info, StreamingContext context) : base(info, context) {
		}

		/// <summary>
		/// The base class calls this to load by primary key, and CreateIdentityQuery to load by the
		/// identity the Context holds for this instance.
		/// </summary>
		protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, object primaryKey) {
			return TerrorListSelector.Select(definition, partition, primaryKey);
		}

		protected override QueryResult CreateIdentityQuery() {
			return TerrorListKeySelector.Select(Context.GetIdentity(this));
		}

		/// <summary>
		/// Like every getter here, this reads the record each time it is called rather than caching
		/// the value.
		/// </summary>
		public Identifiers.IdValue TerrorListId() {
			return (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TerrorListID");
		}

		public TextValue Number() {
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "NUMBER");
		}

		/// <summary>
		/// TERROR is the only column read as BoolValue, so a stored value of any other type makes
		/// this cast throw InvalidCastException.
		/// </summary>
		public BoolValue Terror() {
			return (BoolValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TERROR");
		}

		public TextValue NameU() {
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "NAMEU");
		}

		/// <summary>
		/// The string DESCRIPT must match the column name in the data source, not the method name.
		/// A mismatch fails at run time, not at compile time.
		/// </summary>
		public TextValue Description() {
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DESCRIPT");
		}

		public TextValue KodCr() {
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "KODCR");
		}

		public TextValue KodCn() {
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "KODCN");
		}

		public TextValue Amr() {
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AMR");
		}

		/// <summary>
		/// This getter reads the column ADRESS, spelled that way in the data source.
		/// </summary>
		public TextValue Address() {
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ADRESS");
		}

		public TextValue Sd() {
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SD");
		}

		public TextValue Rg() {
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "RG");
		}

		public TextValue Nd() {
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ND");
		}

		public TextValue Vd() {
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "VD");
		}

		/// <summary>
		/// GR, CB_DATE and CE_DATE are the three date columns and are cast to DateValue.
		/// </summary>
		public DateValue Gr() {
			return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "GR");
		}

		/// <summary>
		/// YR is cast to Identifiers2.IdValue, the same type SchetGroup uses for its index columns,
		/// not the Identifiers.IdValue used for TerrorListID.
		/// </summary>
		public Identifiers2.IdValue Yr() {
			return (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "YR");
		}

		public TextValue Mr() {
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MR");
		}

		public DateValue CbDate() {
			return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "CB_DATE");
		}

		public DateValue CeDate() {
			return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "CE_DATE");
		}

		public TextValue Director() {
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DIRECTOR");
		}

		public TextValue Founder() {
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "FOUNDER");
		}

		/// <summary>
		/// ROW_ID is read as text, not as an identifier, even though TerrorListID is the key.
		/// </summary>
		public TextValue RowId() {
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ROW_ID");
		}

		public TextValue TerrType() {
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TERRTYPE");
		}

		/// <summary>
		/// TU and KD are the only CodeValue columns. Changing either stored type means changing
		/// this cast too.
		/// </summary>
		public CodeValue Tu() {
			return (CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TU");
		}

		public CodeValue Kd() {
			return (CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "KD");
		}
	}
}
