// DataLayer proxy BorderWeight (y1)

namespace DataLayer
{
    public static partial class BorderWeight
    {
        public static void jqy(GEst.UI.VCLibDateBox box, bool readOnly) => box.ReadOnly = readOnly;
    }
}
