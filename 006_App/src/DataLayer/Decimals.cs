// DataLayer proxy Decimals
using System.Linq;

namespace DataLayer
{
    public static partial class Decimals
    {
        /// <summary>The number (of a value object or a plain value; empty is 0).</summary>
        public static decimal From(object value)
        {
            object plain = value is VCLib.Entities.DataValue cell ? cell.Value : value;
            return plain == null ? 0m : System.Convert.ToDecimal(plain);
        }
    }
}
