// DataLayer proxy avt
using GEst.UI;
namespace DataLayer
{
    public static partial class avt
    {
        public static DbcTextBox jld() => new DbcTextBox();
    }
}
