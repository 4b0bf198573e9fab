using System.Linq;

// DataLayer proxy GutterStyle
namespace DataLayer
{
    public static partial class GutterStyle
    {
        /// <summary>The operator of the bitwise operation.</summary>
        public static void jam(__n6d4b1d43b6e9182a2aee6d25.eabf172a7b8f465e9c5100e7f1aafa72 operation, string op) => operation.Operator = op;
    }
}

// DataLayer proxy GutterStyle
namespace DataLayer
{
    public static partial class GutterStyle
    {
    }
}

// DataLayer proxy GutterStyle
namespace DataLayer
{
    public static partial class GutterStyle
    {
        public static void SetOperator(__n6d4b1d43b6e9182a2aee6d25.eabf172a7b8f465e9c5100e7f1aafa72 operation, string op) => jam(operation, op);
    }
}
