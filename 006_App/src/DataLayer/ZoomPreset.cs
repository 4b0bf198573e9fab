// DataLayer proxy ZoomPreset
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class ZoomPreset
    {
        /// <summary>Runs the control's own (designer) InitializeComponent.</summary>
        public static void myz(Control control) => Singleton331.jzf(control);
    }
}
