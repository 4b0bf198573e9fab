namespace App.ContractSubjects
{
    // The office (the insurer's branch) of a contract unit, which a new personal contract of its
    // policy starts with.
    public partial class ContractSubjectUnit
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey OfficeCodeAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("InsuranceCompany");

        public VCLib.Entities.ReferenceValue OfficeCode => (VCLib.Entities.ReferenceValue)Record.GetValue("InsuranceCompany");
    }
}
