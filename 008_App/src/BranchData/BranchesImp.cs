/*
 * Maps a stored entity with the data name "IDES.BRANCH" onto typed, read-only properties. The
 * public constructor binds to that name. The protected ones pass a different data name, an owner
 * definition with partition and key, or serialization data straight to the base class. Rows are
 * loaded through the two query overrides. Each property then reads its column from the record the
 * accessor returns for this instance and casts it to a text or id value type.
 */
using Core.Holders;
using Collections2;
using Definitions;
using Sessions;

namespace BranchData
{
    [System.Serializable]
    public partial class Branch : Persistence.PersistentObject
    {
        public Branch()
            : base("IDES.BRANCH")
        { }

        protected Branch(string DataName)
            : base(DataName)
        { }

        protected Branch(EntityDefinition owner, Partition apartment, object pkValue)
            : base(owner, apartment, pkValue)
        { }

        protected Branch(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Called by the base class to build the query that loads a row by key; the definition,
        /// partition and key go to BranchSelect unchanged.
        /// </summary>
        protected override QueryResult CreateQuery(EntityDefinition definition, Partition apartment, object key)
        {
            return BranchSelect.Create(definition, apartment, key);
        }

        /// <summary>
        /// Builds the default query from the identity the context holds for this object, instead of
        /// from an explicit key.
        /// </summary>
        protected override QueryResult CreateIdentityQuery()
        {
            return BranchDefaultSelect.Create(Context.GetIdentity(this));
        }

        public Identifiers.IdValue BranchId
        {
            get
            {
                // Reads by the column name string, not through the key cached in the static
                // constructor; a stored value of another type makes the cast throw.
                return (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "BranchID");
            }
        }

        public Quantities.TextValue Code
        {
            get
            {
                return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Code");
            }
        }

        public Quantities.TextValue Name
        {
            get
            {
                return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Name");
            }
        }

        public Quantities.TextValue Director
        {
            get
            {
                return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Director");
            }
        }

        public Quantities.TextValue Bookkeeper
        {
            get
            {
                return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Bookkeeper");
            }
        }

        public Quantities.TextValue Address
        {
            get
            {
                return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Address");
            }
        }

        public Quantities.TextValue Contacts
        {
            get
            {
                return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Contacts");
            }
        }

        /// <summary>
        /// Runs once before the type is first used and resolves each column key by name; these
        /// names must match the strings the property getters use.
        /// </summary>
        static Branch()
        {
            BranchIdColumn = ColumnKeyProvider.GetColumn("BranchID");
            CodeColumn = ColumnKeyProvider.GetColumn("Code");
            NameColumn = ColumnKeyProvider.GetColumn("Name");
            DirectorColumn = ColumnKeyProvider.GetColumn("Director");
            BookkeeperColumn = ColumnKeyProvider.GetColumn("Bookkeeper");
            AddressColumn = ColumnKeyProvider.GetColumn("Address");
            ContactsColumn = ColumnKeyProvider.GetColumn("Contacts");
        }
    }
}
