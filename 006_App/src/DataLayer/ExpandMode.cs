// DataLayer proxy ExpandMode
namespace DataLayer
{
    public static partial class ExpandMode
    {
        public static object GetSelectedItem(System.Windows.Forms.ComboBox combo) => combo.SelectedItem;
    }
}
