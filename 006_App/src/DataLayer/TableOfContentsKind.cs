// DataLayer proxy TableOfContentsKind
namespace DataLayer
{
    public static partial class TableOfContentsKind
    {
        public static void BindNumBox(GEst.UI.DbcNumBox box, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => GEst.UI.ControlUtils.SetBindableField(box, path.Text);
    }
}

// DataLayer proxy TableOfContentsKind
namespace DataLayer
{
    public static partial class TableOfContentsKind
    {
        /// <summary>Binds the control to the path (from the form's entity).</summary>
        public static void lar(System.Windows.Forms.Control control, GEst.Expression.Path path) => GEst.UI.ControlUtils.SetBindableField(control, path.Text);
    }
}
