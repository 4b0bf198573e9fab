// The contract subject unit as the contract's form (Insurance/Contracts/Forms/InsurancePolicyForm,
// helper z2) lists and opens it: the keys of its enterprise, its agent and its name, and the request
// of its name for a list's caption.
namespace App.ContractSubjects
{
    public partial class ContractSubjectUnit
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey Insurer = new __n311cf7ddb24ca552cab15fc6.AttributeKey("Contractor");
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey Agent = new __n311cf7ddb24ca552cab15fc6.AttributeKey("Users");
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey DisplayName = new __n311cf7ddb24ca552cab15fc6.AttributeKey("Specification");

        /// <summary>The partition the unit is read in.</summary>
        public Sessions.Partition Context { get; set; }

        /// <summary>The attributes a new read of the unit brings along.</summary>
        public Attributes.AttributeSet RequestedFields => QueryAttributes ?? (QueryAttributes = new Attributes.AttributeSet());

        /// <summary>Marks the unit changed or unchanged (unchanged: its values are taken as read).</summary>
        public void MarkModified(bool modified)
        {
            if (!modified)
                Record.AcceptChanges();
        }
    }
}
