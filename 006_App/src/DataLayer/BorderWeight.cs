using GEst.UI;

namespace DataLayer
{
    public static partial class BorderWeight
    {
        /// <summary>Whether the date box only shows its date.</summary>
        public static void e6524b227a5a441080ab7dce2462e731(VCLibDateBox box, bool value) => box.ReadOnly = value;
    }
}

// DataLayer proxy BorderWeight
namespace DataLayer
{
    public static partial class BorderWeight
    {
        /// <summary>Makes the date box read-only (or not).</summary>
        public static void jqx(GEst.UI.VCLibDateBox box, bool readOnly) => box.ReadOnly = readOnly;
    }
}

// DataLayer proxy BorderWeight
namespace DataLayer
{
    public static partial class BorderWeight
    {
        public static void jqy(GEst.UI.VCLibDateBox box, bool readOnly) => box.ReadOnly = readOnly;
    }
}
