// DataLayer proxy Singleton089
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton089
    {
        public static void c64a60484d214200b036a18fd7f96d72(ContainerControl control, AutoScaleMode mode) => control.AutoScaleMode = mode;
    }
}
