// DataLayer proxy blu

namespace DataLayer
{
    public static partial class blu
    {
    }
}
