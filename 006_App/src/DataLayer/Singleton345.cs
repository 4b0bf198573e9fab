// DataLayer proxy Singleton345 (w4)

namespace DataLayer
{
    public static partial class Singleton345
    {
        /// <summary>Sets the value of the attribute.</summary>
        public static void ipo(VCLib.Entities.DataValue value, object newValue) => value.Value = newValue;
    }
}
