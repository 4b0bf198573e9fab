// DataLayer proxy ExportPreset

namespace DataLayer
{
    public static partial class ExportPreset
    {
        /// <summary>Sets the value.</summary>
        public static void iin(VCLib.Entities.DataValue value, object newValue) => value.Value = newValue;
    }
}
