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
