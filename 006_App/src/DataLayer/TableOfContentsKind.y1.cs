// DataLayer proxy TableOfContentsKind (y1)

namespace DataLayer
{
    public static partial class TableOfContentsKind
    {
        /// <summary>Binds the control to the path (from the form's entity).</summary>
        public static void lar(System.Windows.Forms.Control control, GEst.Expression.Path path) => GEst.UI.ControlUtils.SetBindableField(control, path.Text);
    }
}
