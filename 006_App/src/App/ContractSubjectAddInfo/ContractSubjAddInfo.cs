// The additional info of a contract subject as the contract's form (Insurance/Contracts/Forms/
// InsurancePolicyForm) filters it: the key of its subject.
namespace App.ContractSubjectAddInfo
{
    public partial class ContractSubjAddInfo
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey Policy = new __n311cf7ddb24ca552cab15fc6.AttributeKey("ContractSubject");
    }
}
