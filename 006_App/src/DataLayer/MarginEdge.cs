// DataLayer proxy MarginEdge (k3)

namespace DataLayer
{
    public static partial class MarginEdge
    {
        public static object ToValue(string text) => text;
    }
}
