// DataLayer proxy ArrowDirection (y6)
namespace DataLayer
{
    public static partial class ArrowDirection
    {
        /// <summary>Sets the flag value.</summary>
        public static void ivm(VCLib.Entities.DataValue value, bool flag) => value.Value = flag;
    }
}
