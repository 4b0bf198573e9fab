namespace Core.Holders
{
    public static partial class PolicyFields
    {
        /// <summary>The policy's index: its number.</summary>
        public static global::VCLib.Entities.DataValue GetIndex(Policies.Policy2 policy) => policy.Record.GetValue("Number");
    }
}
