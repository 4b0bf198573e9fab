// DataLayer proxy amf
namespace DataLayer
{
    public static partial class amf
    {
        /// <summary>The value as a decimal (null: 0).</summary>
        public static decimal ipm(object value) => value == null ? 0m : System.Convert.ToDecimal(value);
    }
}

// DataLayer proxy amf
namespace DataLayer
{
    public static partial class amf
    {
        /// <summary>The value's number (0 for none).</summary>
        public static decimal ipm(VCLib.Entities.DataValue value) => value == null || value.Value == null ? 0m : System.Convert.ToDecimal(value.Value);
    }
}
