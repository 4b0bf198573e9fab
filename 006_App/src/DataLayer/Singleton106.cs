// DataLayer proxy Singleton106
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton106
    {
        /// <summary>
        /// Runs the base class's OnGotFocus through BaseCall, so the control's GotFocus handlers
        /// still fire.
        /// </summary>
        public static void hkv(Control control, System.EventArgs e) => BaseCall.Invoke<Control, System.EventArgs>(control, "OnGotFocus", e);
        /// <summary>
        /// Runs the base OnTextChanged the same way, which raises TextChanged for the control.
        /// </summary>
        public static void hkr(Control control, System.EventArgs e) => BaseCall.Invoke<Control, System.EventArgs>(control, "OnTextChanged", e);
    }
}
