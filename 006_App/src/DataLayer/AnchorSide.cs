// DataLayer proxy AnchorSide
namespace DataLayer
{
    public static partial class AnchorSide
    {
        public static int gld(string text) => text == null ? 0 : text.Length;
    }
}

// DataLayer proxy AnchorSide
namespace DataLayer
{
    public static partial class AnchorSide
    {
    }
}
