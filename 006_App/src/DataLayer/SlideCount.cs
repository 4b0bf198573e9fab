// DataLayer proxy SlideCount
using GEst.UI;

namespace DataLayer
{
    public static partial class SlideCount
    {
        public static void db747bdd4d1a485fa472f12a3b5abcca(VCLibLinkBox box, object source) => box.DBDataSource = source;
        /// <summary>The attribute path shown of the referenced row.</summary>
        public static void eda1164144d146829d16db5c0604236c(VCLibLinkBox box, GEst.Expression.Path path) => box.DisplayAttribute = path?.Text;
    }
}
