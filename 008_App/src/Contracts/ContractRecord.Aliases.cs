// Column keys of ContractRecord under the names the IDES application service uses.
namespace Contracts
{
    public partial class ContractRecord
    {
        public static readonly Columns.ColumnKey NumberField = Core.Holders.ColumnKeyProvider.GetColumn("Number");
    }
}

namespace Contracts
{
    public partial class ContractRecord
    {
        /// <summary>The date the contract starts (IssueDate), or null.</summary>
        public object BeginDate => GetValue(new AttributeKey("IssueDate"));
    }
}

// Values of ContractRecord under the names the 009_IDES save hook uses.
namespace Contracts
{
    public partial class ContractRecord
    {
        public static readonly Columns.ColumnKey EndDateColumn = new Columns.ColumnKey("ValidThrough");

        /// <summary>The date the contract ends (ValidThrough).</summary>
        public Dates.DateValue EndDate => ValidThrough;

        /// <summary>The date the contract really ended (column "ActualEndDate").</summary>
        public Dates.DateValue ActualEndDate => (Dates.DateValue)Record.GetValue("ActualEndDate");
    }
}
