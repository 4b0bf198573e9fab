// DataLayer proxy Singleton088
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class Singleton088
    {
        public static void jop(ContainerControl control, System.Drawing.SizeF dimensions) => control.AutoScaleDimensions = dimensions;
    }
}
