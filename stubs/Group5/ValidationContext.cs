// Stand-in for the vendor framework's validation context: it is the request of a save
// (EntityData.Save validates through it), so it is a save operation.
namespace Validation
{
    public partial class ValidationContext : Operations.ISave
    {
    }
}
