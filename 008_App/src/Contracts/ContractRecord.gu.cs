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
