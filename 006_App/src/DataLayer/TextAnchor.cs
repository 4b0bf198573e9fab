// DataLayer proxy TextAnchor (z3)
namespace DataLayer
{
    public static partial class TextAnchor
    {
        public static void Refresh(System.Windows.Forms.Control control) => control.Refresh();
    }
}
