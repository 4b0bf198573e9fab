// DataLayer proxy DecimalMath
using System.Linq;

namespace DataLayer
{
    public static partial class DecimalMath
    {
        /// <summary>The price for the quantity.</summary>
        public static decimal Combine(decimal price, decimal quantity) => price * quantity;
    }
}
