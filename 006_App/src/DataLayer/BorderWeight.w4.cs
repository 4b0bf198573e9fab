// DataLayer proxy BorderWeight (w4)

namespace DataLayer
{
    public static partial class BorderWeight
    {
        /// <summary>Makes the date box read-only (or not).</summary>
        public static void jqx(GEst.UI.VCLibDateBox box, bool readOnly) => box.ReadOnly = readOnly;
    }
}
