// DataLayer proxy TextAnchor
namespace DataLayer
{
    public static partial class TextAnchor
    {
        public static void Refresh(System.Windows.Forms.Control control) => control.Refresh();
    }
}
