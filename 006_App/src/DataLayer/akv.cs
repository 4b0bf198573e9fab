// DataLayer proxy akv

namespace DataLayer
{
    public static partial class akv
    {
        public static __nc4e6c0a4b65a1e028514a454.e046df92e3f449e5a58a400cc971c477 imj() => new __nc4e6c0a4b65a1e028514a454.e046df92e3f449e5a58a400cc971c477();
    }
}
