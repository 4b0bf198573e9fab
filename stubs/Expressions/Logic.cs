// Stand-in for the vendor framework's logic of condition groups (Logic).
namespace Logic
{
    public enum LogicKind
    {
        And,
        Or,
    }
}
