/*
 * Gives null for a null record; otherwise gives the Policy2 entity behind the record's "Policy"
 * reference value.
 */
namespace Core.Holders
{
    public static partial class RecordPolicies
    {
        public static Policies.Policy2 GetPolicy(global::VCLib.Entities.EntityData record) => record == null ? null : (Policies.Policy2)((global::VCLib.Entities.ReferenceValue)record.Record.GetValue("Policy")).Entity;
    }
}
