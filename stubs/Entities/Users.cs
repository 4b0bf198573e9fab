// Stand-in for the vendor framework's users holder base under the name the kernel fragment gives it
// (Users.EntityBase, in the namespace of its users holder): a holder of the users by id.
namespace Users
{
    public abstract partial class EntityBase : ResolverBase<System.Guid, Insurance5.UserRecord>
    {
    }
}
