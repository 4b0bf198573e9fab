// DataLayer proxy bxg

namespace DataLayer
{
    public static partial class bxg
    {
        public static void lvo(__n6d4b1d43b6e9182a2aee6d25.eabf172a7b8f465e9c5100e7f1aafa72 operation, __n311cf7ddb24ca552cab15fc6.AttributeKey left) => operation.Left = left;
        public static void lvp(__n6d4b1d43b6e9182a2aee6d25.eabf172a7b8f465e9c5100e7f1aafa72 operation, __n311cf7ddb24ca552cab15fc6.AttributeKey right) => operation.Right = right;
    }
}
