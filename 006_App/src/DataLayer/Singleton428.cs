// k1: proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class Singleton428
    {
        /// <summary>The items of a checked list box.</summary>
        public static System.Windows.Forms.CheckedListBox.ObjectCollection cab23514a5bf4690a586468f9564047e(System.Windows.Forms.CheckedListBox box)
        {
            return box.Items;
        }
    }
}
