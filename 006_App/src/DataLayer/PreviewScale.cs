using System.Linq;

// DataLayer proxy PreviewScale
namespace DataLayer
{
    public static partial class PreviewScale
    {
        /// <summary>Makes the link box read-only or not.</summary>
        public static void jsc(GEst.UI.VCLibLinkBox box, bool readOnly) => box.Enabled = !readOnly;
    }
}

// DataLayer proxy PreviewScale
namespace DataLayer
{
    public static partial class PreviewScale
    {
        public static void SetReadOnly(GEst.UI.VCLibLinkBox box, bool readOnly) => jsc(box, readOnly);
    }
}
