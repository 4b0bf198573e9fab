// DataLayer proxy Singleton405 (z4)
namespace DataLayer
{
    public static partial class Singleton405
    {
        /// <summary>Empties the value (when isNull).</summary>
        public static void SetNull(VCLib.Entities.DataValue value, bool isNull)
        {
            if (isNull)
                value.Value = null;
        }
    }
}
