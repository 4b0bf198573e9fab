namespace Core.Holders
{
    public static partial class PolicyLinks
    {
        public static Policies.Policy2 GetPolicy(global::VCLib.Entities.EntityData record) => RecordPolicies.GetPolicy(record);
    }
}
