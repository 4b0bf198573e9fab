namespace Insurance5
{
    // The name under which the medical expertise module (IdesClient) keeps a user's rows: the user itself.
    public partial class UserRecord
    {
        public static readonly Domain.FieldRef ParentVar = new Domain.FieldRef("UsersID");
    }
}

// The user record as the contract's form (Insurance/Contracts/Forms/InsurancePolicyForm)
// passes it to the number generation: its key.
namespace Insurance5
{
    public partial class UserRecord
    {
        public new System.Runtime.CompilerServices.StrongBox<System.Guid> Identifier => new System.Runtime.CompilerServices.StrongBox<System.Guid>(GUID);
    }
}
