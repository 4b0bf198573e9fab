// DataLayer proxy DecimalComparer
using System.Linq;

namespace DataLayer
{
    public static partial class DecimalComparer
    {
        public static bool AreEqual(decimal left, decimal right) => left == right;
    }
}
