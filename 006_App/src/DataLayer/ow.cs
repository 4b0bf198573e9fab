// DataLayer proxy ow

namespace DataLayer
{
    public static partial class ow
    {
        public static System.DateTime glh() => System.DateTime.Now;
    }
}
