/*
 * Maps a persisted policy category record onto typed properties read by column name; a category
 * can sit under a parent category and hold a list of children. The base class calls CreateQuery
 * and CreateIdentityQuery to build its select statements. During a save it calls OnSaving, where a
 * deleted category is marked inactive before the base save logic runs. The static constructor
 * resolves column keys with the same names the getters pass, including ParentID for the Parent
 * property.
 */
using System;
using System.Runtime.Serialization;

using Acts;
using Collections2;
using Core.Holders;
using Dates;
using Definitions;
using Flags;
using Persistence;
using Quantities;
using Sessions;

namespace App.Policies
{
    [Serializable]
    public partial class PolicyCategory : PersistentObject
    {
        public PolicyCategory() : base("IDES.POLICY_CATEGORY")
        {}

        protected PolicyCategory(string DataName) : base(DataName)
        { }

        protected PolicyCategory(EntityDefinition od, Partition apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        protected PolicyCategory(SerializationInfo info, StreamingContext context) : base(info, context)
        { }

        /// <summary>
        /// Builds the select for the definition, partition and key value that the base class
        /// supplies.
        /// </summary>
        protected override QueryResult CreateQuery(EntityDefinition f, Partition a, object o)
        {
            return PolicyCategorySelect.Build(f, a, o);
        }

        protected override QueryResult CreateIdentityQuery()
        {
            return PolicyCategoryKeySelect.Build(Context.GetIdentity(this));
        }

		public Identifiers.IdValue PolicyCategoryId => (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PolicyCategoryID");

		public TextValue Code => (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Code");
		public TextValue Name => (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Name");
		public DateValue DateBegin => (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DateBegin");
		public DateValue DateEnd => (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DateEnd");
		public BoolValue IsActive => (BoolValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "IsActive");
		/// <summary>
		/// LeftIndex, RightIndex and TreeLevel are read-only here. They are typed as Identifiers2
		/// values, unlike the Identifiers value of PolicyCategoryId, so a cast to the other type
		/// fails.
		/// </summary>
		public Identifiers2.IdValue LeftIndex => (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LeftIndex");
		public Identifiers2.IdValue RightIndex => (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "RightIndex");
		public Identifiers2.IdValue TreeLevel => (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TreeLevel");

		/// <summary>
		/// Parent is stored in the ParentID column. Reading converts that value into a category
		/// entity, and writing stores the new parent into the existing column value object.
		/// </summary>
		public PolicyCategory Parent
		{
			get { return (PolicyCategory)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ParentID")); }
			set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ParentID"), value); }
		}

		/// <summary>
		/// Children is read as a relation list from its own column, separate from ParentID.
		/// </summary>
		public RelationList Children => (RelationList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Children");

        /// <summary>
        /// The IsActive write comes before base.OnSaving, so whatever the base does during the save
        /// already sees the cleared flag. A record that is not deleted keeps its IsActive value
        /// untouched.
        /// </summary>
        protected override void OnSaving()
        {
            if (IsDeleted())
            {
                BoolWriter.Write(IsActive, false);
            }
            base.OnSaving();
        }

        static PolicyCategory()
        {
            PolicyCategoryIdColumn = ColumnKeyProvider.GetColumn("PolicyCategoryID");
            CodeColumn = ColumnKeyProvider.GetColumn("Code");
            NameColumn = ColumnKeyProvider.GetColumn("Name");
            DateBeginColumn = ColumnKeyProvider.GetColumn("DateBegin");
            DateEndColumn = ColumnKeyProvider.GetColumn("DateEnd");
            IsActiveColumn = ColumnKeyProvider.GetColumn("IsActive");
            LeftIndexColumn = ColumnKeyProvider.GetColumn("LeftIndex");
            RightIndexColumn = ColumnKeyProvider.GetColumn("RightIndex");
            TreeLevelColumn = ColumnKeyProvider.GetColumn("TreeLevel");
            ParentColumn = ColumnKeyProvider.GetColumn("ParentID");
            ChildrenColumn = ColumnKeyProvider.GetColumn("Children");
        }
    }
}
