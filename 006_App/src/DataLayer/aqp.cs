// DataLayer proxy aqp

namespace DataLayer
{
    public static partial class aqp
    {
        public static __n6d4b1d43b6e9182a2aee6d25.eabf172a7b8f465e9c5100e7f1aafa72 jai() => new __n6d4b1d43b6e9182a2aee6d25.eabf172a7b8f465e9c5100e7f1aafa72();
    }
}
