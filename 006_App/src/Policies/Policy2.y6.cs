namespace Policies
{
    // A policy as the personal contract form names it (a person of the insured): its contract (the
    // contract unit it belongs to), its personal contracts and the session its new rows are made in.
    public partial class Policy2
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey ContractAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("ContractSubjectUnit");
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey PersonalContractsAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("PersonalContracts");

        /// <summary>The session (partition) the policy's new rows are made in.</summary>
        public Sessions.Partition Session => Partition ?? Sessions.Partition.Default;

        public Acts.EntityCollection PersonalContracts => (Acts.EntityCollection)Record.GetValue("PersonalContracts");
    }
}
