// DataLayer proxy awb
using GEst.UI;

namespace DataLayer
{
    public static partial class awb
    {
        /// <summary>Binds the link box to the attribute.</summary>
        public static void f526a94c9dc44f65bd555a414e559c39(VCLibLinkBox box, string field) => ControlUtils.SetBindableField(box, field);
    }
}
