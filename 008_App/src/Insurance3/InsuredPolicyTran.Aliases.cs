// Column keys and values of InsuredPolicyTran under the names the IDES application service uses.
namespace Insurance3
{
    public partial class InsuredPolicyTran
    {
        public static readonly Columns.ColumnKey IdField = Core.Holders.ColumnKeyProvider.GetColumn("InsuredPolicyTranID");
        public static readonly Columns.ColumnKey ClosedField = Core.Holders.ColumnKeyProvider.GetColumn("Closed");
        public static readonly Columns.ColumnKey StatusField = Core.Holders.ColumnKeyProvider.GetColumn("Status");
        public static readonly Columns.ColumnKey ContractorField = Core.Holders.ColumnKeyProvider.GetColumn("Contractor");
        public static readonly Columns.ColumnKey ContractSubjectUnitField = Core.Holders.ColumnKeyProvider.GetColumn("ContractSubjectUnit");

        /// <summary>The state of the loading transaction (open while applications may be loaded).</summary>
        public ActCatalog.StatusValue STATUS => (ActCatalog.StatusValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Status");

        /// <summary>The id as Guid text (a stored number key as the Guid whose first eight bytes hold it); a new transaction is stored first.</summary>
        public string Id => Core.Holders.ObjectIdAccessor.GetId(this).ToString();
    }
}

namespace Insurance3
{
    public partial class InsuredPolicyTran
    {
        /// <summary>When the transaction was last worked on (column "LastActionDateTime").</summary>
        public System.DateTime LastActionDateTime
        {
            get { return ((Dates.DateValue)Record.GetValue("LastActionDateTime")).Value; }
            set { Record.GetValue("LastActionDateTime").Value = value; }
        }
    }
}

namespace Insurance3
{
    public partial class InsuredPolicyTran
    {
        /// <summary>Whether the transaction is closed (deleted from work).</summary>
        public static readonly AttributeKey IsDeletedKey = new AttributeKey("Closed");
        /// <summary>The state of the transaction (2: its policies are loaded).</summary>
        public static readonly AttributeKey StateKey = new AttributeKey("Status");
    }
}
