// The legal-entity contract as the contract's form (Insurance/Contracts/Forms/InsurancePolicyForm,
// helper z2) reads it: its contractor, its contract subjects (the form's policies) and whether it is new.
namespace Contracts3
{
    public partial class JurContract
    {
        public Contractors2.Contractor Contractor => CONTRACTOR;

        public Acts.EntityCollection Policies => (Acts.EntityCollection)Record.GetValue("ContractSubjects");

        public new bool IsNew => base.IsNew();
    }
}
