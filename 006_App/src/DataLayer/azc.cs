// DataLayer proxy azc
using GEst.UI;

namespace DataLayer
{
    public static partial class azc
    {
        public static DbcLinkBox2 jsf() => new DbcLinkBox2();
    }
}
