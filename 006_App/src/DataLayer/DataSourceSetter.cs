// DataLayer proxy DataSourceSetter
using System.Linq;

namespace DataLayer
{
    public static partial class DataSourceSetter
    {

        /// <summary>The rows the link box offers, shown by the path (null: the box's default).</summary>
        public static void SetDataSource(GEst.UI.VCLibLinkBox box, GEst.Expression.Path display) => box.DisplayAttribute = display?.Text;
    }
}
