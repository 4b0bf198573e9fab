// DataLayer proxy TextBoxBinder (y3)

namespace DataLayer
{
    public static partial class TextBoxBinder
    {
        public static void Bind(GEst.UI.DbcTextBox box, Metadata.AttributeInfo attribute) => GEst.UI.ControlUtils.SetBindableField(box, attribute.Text);
    }
}
