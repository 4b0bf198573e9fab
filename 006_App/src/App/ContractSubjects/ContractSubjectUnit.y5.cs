namespace App.ContractSubjects
{
    // The contract of a contract unit as the addresses form shows it for a person's policy.
    public partial class ContractSubjectUnit
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey PolicyAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("ContractSubject");
    }
}
