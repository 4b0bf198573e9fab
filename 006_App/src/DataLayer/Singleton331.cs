// DataLayer proxy Singleton331
using System.Reflection;
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton331
    {
        /// <summary>Runs the control's own (designer) InitializeComponent.</summary>
        public static void jzf(Control control) => control.GetType().GetMethod("InitializeComponent", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, System.Type.EmptyTypes, null).Invoke(control, null);
    }
}
