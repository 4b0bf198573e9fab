// DataLayer proxy bgk

namespace DataLayer
{
    public static partial class bgk
    {
        public static bool bedd6845cf4b415fad8c0a7ce2464b8f(System.Windows.Forms.Control container, System.Windows.Forms.Control control, bool forward, bool tabStopOnly, bool nested, bool wrap) =>
            container.SelectNextControl(control, forward, tabStopOnly, nested, wrap);
    }
}
