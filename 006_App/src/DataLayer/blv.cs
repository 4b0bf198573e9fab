// DataLayer proxy blv

namespace DataLayer
{
    public static partial class blv
    {
        /// <summary>The value of the attribute.</summary>
        public static object kwy(VCLib.Entities.DataValue value) => value.Value;
    }
}
