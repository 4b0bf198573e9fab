// DataLayer proxy awg

namespace DataLayer
{
    public static partial class awg
    {
        public static decimal jmf(int[] bits) => new decimal(bits);
    }
}
