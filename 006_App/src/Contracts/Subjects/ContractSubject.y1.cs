namespace Contracts.Subjects
{
    // y1: the number of the insurance contract as the form that issues a direction reads it.
    public partial class ContractSubject
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey NumberAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("StatementNumber");
    }
}
