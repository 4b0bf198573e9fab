// DataLayer proxy ayj
using GEst.UI;
namespace DataLayer
{
    public static partial class ayj
    {
        public static VCLibDateBox jqm() => new VCLibDateBox();
    }
}
