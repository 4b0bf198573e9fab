// DataLayer proxy jo

namespace DataLayer
{
    public static partial class jo
    {
        /// <summary>Whether the box is checked.</summary>
        public static bool ftz(System.Windows.Forms.CheckBox box) => box.Checked;
    }
}
