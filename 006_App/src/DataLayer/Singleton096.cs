using System.Windows.Forms;
using GEst.UI;

// DataLayer proxy Singleton096
namespace DataLayer
{
    public static partial class Singleton096
    {
        public static void gae(Control control) => control.SuspendLayout();
        public static void fecc397921584077bea93b10bd6b0d0c(Control control) => control.PerformLayout();
    }
}

// DataLayer proxy Singleton096
namespace DataLayer
{
    public static partial class Singleton096
    {
        public static void gag(Control control) => control.SuspendLayout();
    }
}

// DataLayer proxy Singleton096
namespace DataLayer
{
    public static partial class Singleton096
    {
        /// <summary>Draws the control again.</summary>
        public static void gak(System.Windows.Forms.Control control) => control.Refresh();
    }
}

// DataLayer proxy Singleton096
namespace DataLayer
{
    public static partial class Singleton096
    {
        /// <summary>Draws the control again.</summary>
        public static void gai(System.Windows.Forms.Control control) => control.Refresh();
    }
}

// DataLayer proxy Singleton096
namespace DataLayer
{
    public static partial class Singleton096
    {
        public static void Focus(System.Windows.Forms.Control control) => control.Focus();
    }
}
