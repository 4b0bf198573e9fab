// DataLayer proxy NoteMarker (k4)
using GEst.UI;

namespace DataLayer
{
    public static partial class NoteMarker
    {
        public static void grd(VCLibLinkBox box, object filter) => box.Filter = filter;
    }
}
