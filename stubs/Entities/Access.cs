// Stand-in for the vendor framework's access kinds (namespace Access): the access that an entry of
// a holder's definition asks for.
namespace Access
{
    public static partial class AccessTypes
    {
        public static readonly Filters.Condition Insert = new Filters.Condition("Insert");
    }
}
