namespace PersonalContracts
{
    // The office (the insurer's branch) of a personal contract, as the personal contract form sets it.
    public partial class PersonalContract
    {
        public VCLib.Entities.ReferenceValue OfficeCode => (VCLib.Entities.ReferenceValue)Record.GetValue("InsuranceCompany");
    }
}
