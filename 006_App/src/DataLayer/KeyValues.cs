// DataLayer proxy KeyValues
using System.Linq;

namespace DataLayer
{
    public static partial class KeyValues
    {
        /// <summary>
        /// Unwraps a DataValue to its Value; any other key, null included, comes back unchanged.
        /// </summary>
        public static object GetValue(object key) => key is VCLib.Entities.DataValue cell ? cell.Value : key;
    }
}
