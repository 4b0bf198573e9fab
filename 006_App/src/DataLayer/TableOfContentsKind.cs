// DataLayer proxy TableOfContentsKind (y3)

namespace DataLayer
{
    public static partial class TableOfContentsKind
    {
        public static void BindNumBox(GEst.UI.DbcNumBox box, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => GEst.UI.ControlUtils.SetBindableField(box, path.Text);
    }
}
