/*
 * Exposes one row of the IDES.SCHET_GROUP data source as a persistent object whose rows refer to
 * one another through a ParentID column. Column keys are resolved once in the static constructor,
 * and loading goes through the two query overrides. Every accessor reads its column from the
 * record returned by Accessor.GetRecord and casts it to a fixed value type. Only the parent
 * reference has a setter in this class.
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
using Identifiers;
using Acts;

namespace IdesSchetGroups
{
	[Serializable]
	public partial class SchetGroup : Persistence.PersistentObject
	{
		/// <summary>
		/// These are the names the accessors below use. A renamed column has to change here and in
		/// its accessor's string.
		/// </summary>
		static SchetGroup()
		{
			SchetGroupIdColumn  = ColumnKeyProvider.GetColumn("SchetGroupID");
			NameColumn  = ColumnKeyProvider.GetColumn("Name");
			LeftIndexColumn  = ColumnKeyProvider.GetColumn("LeftIndex");
			RightIndexColumn  = ColumnKeyProvider.GetColumn("RightIndex");
			TreeLevelColumn  = ColumnKeyProvider.GetColumn("TreeLevel");
			GroupPathColumn  = ColumnKeyProvider.GetColumn("GroupPath");
			ParentIdColumn  = ColumnKeyProvider.GetColumn("ParentID");
			ChildrenColumn  = ColumnKeyProvider.GetColumn("Children");
			SchetsColumn  = ColumnKeyProvider.GetColumn("Schets");
		}

		public SchetGroup() : base("IDES.SCHET_GROUP") {
		}

		protected SchetGroup(string DataName) : base(DataName) {
		}

		protected SchetGroup(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue) {
		}

		protected SchetGroup(SerializationInfo info, StreamingContext context) : base(info, context) {
		}

		protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, object primaryKey) {
			return SchetGroupSelector.Select(definition, partition, primaryKey);
		}

		protected override QueryResult CreateIdentityQuery() {
			return SchetGroupKeySelector.Select(Context.GetIdentity(this));
		}

		/// <summary>
		/// The key is cast to Identifiers.IdValue, while the index and level columns below use
		/// Identifiers2.IdValue. The two types differ, and a cast that does not match the stored
		/// value throws InvalidCastException.
		/// </summary>
		public Identifiers.IdValue SchetGroupId() {
			return (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetGroupID");
		}

		public TextValue Name() {
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Name");
		}

		/// <summary>
		/// LeftIndex, RightIndex and TreeLevel are plain reads. Nothing in this class keeps them
		/// consistent with ParentID when the parent is changed.
		/// </summary>
		public Identifiers2.IdValue LeftIndex() {
			return (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LeftIndex");
		}

		public Identifiers2.IdValue RightIndex() {
			return (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "RightIndex");
		}

		public Identifiers2.IdValue TreeLevel() {
			return (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TreeLevel");
		}

		public TextValue GroupPath() {
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "GroupPath");
		}

		/// <summary>
		/// The raw ParentID value is converted to an entity and cast to SchetGroup, so a parent row
		/// is the same type as its child.
		/// </summary>
		public SchetGroup GetParent() {
			return (SchetGroup)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ParentID"));
		}

		/// <summary>
		/// The new parent is written into the existing ParentID column value rather than replacing
		/// it in the record.
		/// </summary>
		public void SetParent(SchetGroup value) {
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ParentID"), value);
		}

		/// <summary>
		/// Children and Schets are list-valued columns returned as EntityList, with no setter in
		/// this class.
		/// </summary>
		public EntityList Children() {
			return (EntityList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Children");
		}

		public EntityList Schets() {
			return (EntityList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Schets");
		}
	}
}
