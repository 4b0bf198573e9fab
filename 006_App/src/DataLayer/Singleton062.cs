// DataLayer proxy Singleton062

namespace DataLayer
{
    public static partial class Singleton062
    {
        /// <summary>Checks (or unchecks) the box.</summary>
        public static void aae2eaec73fc4972942a1f0ee80831db(System.Windows.Forms.CheckBox box, bool value) => box.Checked = value;
    }
}
