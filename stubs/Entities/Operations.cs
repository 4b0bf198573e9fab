// Stand-in for the vendor framework's operation kinds: a request made while an entity is saved.
namespace Operations
{
    public partial interface ISave
    {
    }
}
