// The contractor as the contract's form (Insurance/Contracts/Forms/InsurancePolicyForm, helper z2)
// reads it: its divisions (the contractors whose parent it is) and its key.
namespace Contractors2
{
    public partial class Contractor
    {
        public Acts.EntityCollection Divisions => (Acts.EntityCollection)Record.GetValue("Children");

        public new System.Runtime.CompilerServices.StrongBox<System.Guid> Identifier => new System.Runtime.CompilerServices.StrongBox<System.Guid>(GUID);
    }
}
