// DataLayer proxy sr
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class sr
    {
        /// <summary>The path of the attributes one after the other.</summary>
        public static GEst.Expression.Path guv(params __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] attributes)
        {
            return new GEst.Expression.Path(System.Array.ConvertAll(attributes, a => a.Name));
        }
    }
}
