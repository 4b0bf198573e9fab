// DataLayer proxy awe
using GEst.UI;

namespace DataLayer
{
    public static partial class awe
    {
        public static DbcNumBox jmc() => new DbcNumBox();
    }
}
