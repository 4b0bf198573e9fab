namespace Insurance2
{
    // The attributes under which the policy lookup form (PolicyLookup.FindPolicyForm) reads an
    // insured person's policies, and the person's key as its value object.
    public partial class Insured
    {
        public static readonly Columns.ColumnKey PoliciesAttribute = new Columns.ColumnKey("Policys");
        public static readonly Columns.ColumnKey LastPolicyAttribute = new Columns.ColumnKey("cLastPolicy");

        public new Identifiers.IdValue Id => InsuredId;

        // The insured person's document and address as the policy details form
        // (PolicyRecords.PolicyDetailsForm) names them (the model holds no such attributes).
        public static readonly Columns.ColumnKey DocumentField = new Columns.ColumnKey("Document");
        public static readonly Columns.ColumnKey AddressField = new Columns.ColumnKey("Address");
    }
}
