// DataLayer proxy vg

namespace DataLayer
{
    public static partial class vg
    {
        public static System.Windows.Forms.ToolStripItemCollection f3a93735811e41be913eff24fc4fdc6a(System.Windows.Forms.ToolStrip strip) => strip.Items;
    }
}
