// Values of ContractSubjectLinkLpuContractHistory under the names the 009_IDES save hook uses (a record of a change of the link's sum).
namespace ContractSubjectLinkLpu
{
    public partial class ContractSubjectLinkLpuContractHistory
    {
        /// <summary>How much the sum changed (column "Change").</summary>
        public Amounts.MoneyValue Change => (Amounts.MoneyValue)Record.GetValue("Change");

        /// <summary>The sum before the change (column "PreviousSum").</summary>
        public Amounts.MoneyValue PreviousSum => (Amounts.MoneyValue)Record.GetValue("PreviousSum");
    }
}
