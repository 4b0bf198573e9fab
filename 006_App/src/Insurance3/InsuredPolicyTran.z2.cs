// The load of insured persons as the contract's form (Insurance/Contracts/Forms/InsurancePolicyForm,
// helper z2) passes it to the number generation: its key.
namespace Insurance3
{
    public partial class InsuredPolicyTran
    {
        public new System.Runtime.CompilerServices.StrongBox<System.Guid> Identifier => new System.Runtime.CompilerServices.StrongBox<System.Guid>(GUID);
    }
}
