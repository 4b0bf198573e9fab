// The user record as the contract's form (Insurance/Contracts/Forms/InsurancePolicyForm, helper z2)
// passes it to the number generation: its key.
namespace Insurance5
{
    public partial class UserRecord
    {
        public new System.Runtime.CompilerServices.StrongBox<System.Guid> Identifier => new System.Runtime.CompilerServices.StrongBox<System.Guid>(GUID);
    }
}
