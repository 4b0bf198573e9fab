// DataLayer proxy awe (k4)
using GEst.UI;

namespace DataLayer
{
    public static partial class awe
    {
        public static DbcNumBox jmc() => new DbcNumBox();
    }
}
