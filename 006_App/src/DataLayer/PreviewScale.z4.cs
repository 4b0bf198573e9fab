// DataLayer proxy PreviewScale (z4)
using System.Linq;

namespace DataLayer
{
    public static partial class PreviewScale
    {
        public static void SetReadOnly(GEst.UI.VCLibLinkBox box, bool readOnly) => jsc(box, readOnly);
    }
}
