// DataLayer proxy bnf

namespace DataLayer
{
    public static partial class bnf
    {
        /// <summary>The page shown.</summary>
        public static System.Windows.Forms.TabPage lab(System.Windows.Forms.TabControl tabs) => tabs.SelectedTab;
    }
}
