// DataLayer proxy BinaryOperationFactory
using System.Linq;

namespace DataLayer
{
    public static partial class BinaryOperationFactory
    {
        public static __n6d4b1d43b6e9182a2aee6d25.eabf172a7b8f465e9c5100e7f1aafa72 Create() => new __n6d4b1d43b6e9182a2aee6d25.eabf172a7b8f465e9c5100e7f1aafa72();
    }
}
