// DataLayer proxy qa
using GEst.UI;

namespace DataLayer
{
    public static partial class qa
    {
        public static AttributeSet goo(VCLibLinkBox box) => box.DisplayColumns;
    }
}
