// DataLayer proxy Singleton238

namespace DataLayer
{
    public static partial class Singleton238
    {
        /// <summary>The number of columns the control spans in the panel.</summary>
        public static void ldn(System.Windows.Forms.TableLayoutPanel panel, System.Windows.Forms.Control control, int span) => panel.SetColumnSpan(control, span);
        /// <summary>The column of the control in the panel.</summary>
        public static void ldo(System.Windows.Forms.TableLayoutPanel panel, System.Windows.Forms.Control control, int column) => panel.SetColumn(control, column);
    }
}
