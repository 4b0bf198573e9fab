// DataLayer proxy ow (k3)

namespace DataLayer
{
    public static partial class ow
    {
        public static System.DateTime glh() => System.DateTime.Now;
    }
}
