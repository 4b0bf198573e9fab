// Stand-in for the vendor framework's record base (namespace Records): the base of a record class.
namespace Records
{
    public abstract partial class RecordBase
    {
    }
}
