// DataLayer proxy PreviewScale (y1)

namespace DataLayer
{
    public static partial class PreviewScale
    {
        /// <summary>Makes the link box read-only or not.</summary>
        public static void jsc(GEst.UI.VCLibLinkBox box, bool readOnly) => box.Enabled = !readOnly;
    }
}
