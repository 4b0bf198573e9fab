// DataLayer proxy qa (k4)
using GEst.UI;

namespace DataLayer
{
    public static partial class qa
    {
        public static AttributeSet goo(VCLibLinkBox box) => box.DisplayColumns;
    }
}
