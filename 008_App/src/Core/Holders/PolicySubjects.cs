/*
 * Returns the contract subject unit of a policy as plain EntityData.
 */
namespace Core.Holders
{
    public static partial class PolicySubjects
    {
        public static global::VCLib.Entities.EntityData GetContractSubject(Policies.Policy2 policy) => policy.GetContractSubjectUnit();
    }
}
