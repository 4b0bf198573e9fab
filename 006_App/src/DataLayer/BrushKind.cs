// DataLayer proxy BrushKind
namespace DataLayer
{
    public static partial class BrushKind
    {
        public static System.Text.StringBuilder kow() => new System.Text.StringBuilder();
    }
}
