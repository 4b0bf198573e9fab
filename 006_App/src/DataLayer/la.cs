// DataLayer proxy la

namespace DataLayer
{
    public static partial class la
    {
        public static System.Drawing.Size fze(int width, int height) => new System.Drawing.Size(width, height);
    }
}
