// DataLayer proxy DateBoxBinder
using System.Linq;

namespace DataLayer
{
    public static partial class DateBoxBinder
    {
        public static void Bind(GEst.UI.VCLibDateBox box, __n311cf7ddb24ca552cab15fc6.AttributeKey attribute) => GEst.UI.ControlUtils.SetBindableField(box, attribute.Text);
    }
}
