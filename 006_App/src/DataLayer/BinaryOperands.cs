// DataLayer proxy BinaryOperands
using System.Linq;

namespace DataLayer
{
    public static partial class BinaryOperands
    {
        /// <summary>
        /// Turns the operand lexem into a key with Paths.ToKey and stores that key as the
        /// operation's left side.
        /// </summary>
        public static void SetLeft(__n6d4b1d43b6e9182a2aee6d25.eabf172a7b8f465e9c5100e7f1aafa72 operation, GEst.Expression.Lexem operand) => operation.Left = Paths.ToKey(operand);

        /// <summary>
        /// Converts the operand the same way as SetLeft, but stores the key as the right side.
        /// </summary>
        public static void SetRight(__n6d4b1d43b6e9182a2aee6d25.eabf172a7b8f465e9c5100e7f1aafa72 operation, GEst.Expression.Lexem operand) => operation.Right = Paths.ToKey(operand);
    }
}
