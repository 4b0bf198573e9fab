// DataLayer proxy SlideOrientation
using GEst.UI;

namespace DataLayer
{
    public static partial class SlideOrientation
    {
        public static void a9ba2974099944bab67467940e1f561a(VCLibLinkBox box, string caption) => box.Caption = caption;
    }
}
