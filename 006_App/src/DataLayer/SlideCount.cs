// DataLayer proxy SlideCount
using GEst.UI;

namespace DataLayer
{
    public static partial class SlideCount
    {
        /// <summary>
        /// Sets the object the link box takes its data from.
        /// </summary>
        public static void db747bdd4d1a485fa472f12a3b5abcca(VCLibLinkBox box, object source) => box.DBDataSource = source;
    }
}
