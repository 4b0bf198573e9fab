// DataLayer proxy ValueConverter

namespace DataLayer
{
    public static partial class ValueConverter
    {
        /// <summary>
        /// A DataValue is unwrapped to its Value first, while anything else converts directly; a
        /// null gives zero.
        /// </summary>
        public static decimal ToDecimal(object value) => System.Convert.ToDecimal(value is VCLib.Entities.DataValue cell ? cell.Value : value);
    }
}
