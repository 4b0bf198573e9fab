/*
 * Returns the contract-program policy link that an amount history's PolicyLink call gives.
 */
namespace Core.Holders
{
    public static partial class PolicyLinkAccessor
    {
        public static global::PolicyLinks.PolicyLinkContractProgram Get(PolicyAmounts.PolicyAmountHistory history) => history.PolicyLink();
    }
}
