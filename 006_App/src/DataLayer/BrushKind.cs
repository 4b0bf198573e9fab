// DataLayer proxy BrushKind (y2)
namespace DataLayer
{
    public static partial class BrushKind
    {
        public static System.Text.StringBuilder kow() => new System.Text.StringBuilder();
    }
}
