using System.Linq;

// DataLayer proxy TextBoxBinder
namespace DataLayer
{
    public static partial class TextBoxBinder
    {
        public static void Bind(GEst.UI.DbcTextBox box, Metadata.AttributeInfo attribute) => GEst.UI.ControlUtils.SetBindableField(box, attribute.Text);
    }
}

// DataLayer proxy TextBoxBinder
namespace DataLayer
{
    public static partial class TextBoxBinder
    {
        public static void Bind(GEst.UI.DbcTextBox box, __n311cf7ddb24ca552cab15fc6.AttributeKey attribute) => GEst.UI.ControlUtils.SetBindableField(box, attribute.Text);
    }
}
