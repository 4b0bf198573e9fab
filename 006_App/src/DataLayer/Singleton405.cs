// DataLayer proxy Singleton405
namespace DataLayer
{
    public static partial class Singleton405
    {
        /// <summary>Lets the value be changed (or not); values may always be changed, so nothing is kept.</summary>
        public static void kco(VCLib.Entities.DataValue value, bool editable)
        {
        }
    }
}

// DataLayer proxy Singleton405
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
