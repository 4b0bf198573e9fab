namespace Policies
{
    // The attributes under which the policy lookup form (PolicyLookup.FindPolicyForm) reads an
    // insured person's policies, and the day a policy ends.
    public partial class Policy2
    {
        public static readonly Columns.ColumnKey NumberAttribute = new Columns.ColumnKey("Number");
        public static readonly Columns.ColumnKey EndDateAttribute = new Columns.ColumnKey("ValidThrough");
        public static readonly Columns.ColumnKey InsuredAttribute = new Columns.ColumnKey("Insured");

        // The attributes under which the policy details form (PolicyRecords.PolicyDetailsForm) shows
        // an insured person's policy: the model's names where it has them, the form's own where not.
        public static readonly Columns.ColumnKey FullNumberField = new Columns.ColumnKey("Number");
        public static readonly Columns.ColumnKey IssueDateField = new Columns.ColumnKey("IssueDate");
        public static readonly Columns.ColumnKey IssuerField = new Columns.ColumnKey("Contractor");
        public static readonly Columns.ColumnKey RegionField = new Columns.ColumnKey("Region");
        public static readonly Columns.ColumnKey StatusField = new Columns.ColumnKey("IsActual");
        public static readonly Columns.ColumnKey NoteField = new Columns.ColumnKey("Note");

        /// <summary>The day the policy ends.</summary>
        public Dates.DateValue EndDate => (Dates.DateValue)Record.GetValue("ValidThrough");
    }
}
