// DataLayer proxy awd
using GEst.UI;

namespace DataLayer
{
    public static partial class awd
    {
        public static VCLibLinkBox jma() => new VCLibLinkBox();
    }
}
