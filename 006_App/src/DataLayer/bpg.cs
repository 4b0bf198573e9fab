// DataLayer proxy bpg

namespace DataLayer
{
    public static partial class bpg
    {
        /// <summary>
        /// Returns the panel's live Controls collection, so adding through it changes the panel.
        /// </summary>
        public static System.Windows.Forms.Control.ControlCollection leg(System.Windows.Forms.Control panel) => panel.Controls;
    }
}
