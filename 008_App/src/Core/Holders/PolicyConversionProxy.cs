/*
 * Starts policy conversion by passing the insured-policy transaction and the issue date to
 * CreateConvertPoliciesProcess and returning the process it gives.
 */
namespace Core.Holders
{
    public static partial class PolicyConversionProxy
    {
        public static global::VCLib.Common.Process CreateProcess(global::Insurance3.InsuredPolicyTran policyTran, System.DateTime issueDate) => global::PolicyConversion.PolicyConversionOps.CreateConvertPoliciesProcess(policyTran, issueDate);
    }
}
