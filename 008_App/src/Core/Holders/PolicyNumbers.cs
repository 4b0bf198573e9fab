/*
 * Reads a policy's number as a DataValue through the policy's GetNumber.
 */
namespace Core.Holders
{
    public static partial class PolicyNumbers
    {
        public static global::VCLib.Entities.DataValue GetNumber(Policies.Policy2 policy) => policy.GetNumber();
    }
}
