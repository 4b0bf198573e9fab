// DataLayer proxy FrameStyle

namespace DataLayer
{
    public static partial class FrameStyle
    {
        /// <summary>Makes the number box read-only (or not).</summary>
        public static void kaj(GEst.UI.DbcNumBox box, bool readOnly) => box.ReadOnly = readOnly;
    }
}
