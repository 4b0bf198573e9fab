// DataLayer proxy axj
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class axj
    {
        public static System.Drawing.SizeF jon(float width, float height) => new System.Drawing.SizeF(width, height);
    }
}
