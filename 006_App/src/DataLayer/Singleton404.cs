// DataLayer proxy Singleton404
using GEst.UI;

namespace DataLayer
{
    public static partial class Singleton404
    {
        public static void e6524b227a5a441080ab7dce2462e731(DbcNumBox box, bool value) => box.AllowDecimal = value;
    }
}
