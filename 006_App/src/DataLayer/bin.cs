// DataLayer proxy bin
namespace DataLayer
{
    public static partial class bin
    {
        /// <summary>The size with the margin added.</summary>
        public static int kqe(int size, int margin) => size + margin;
    }
}
