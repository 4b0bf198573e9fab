// DataLayer proxy nm

namespace DataLayer
{
    public static partial class nm
    {
        public static System.Drawing.Point ggk(int x, int y) => new System.Drawing.Point(x, y);
    }
}
