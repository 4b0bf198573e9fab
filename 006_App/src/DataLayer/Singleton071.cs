// Proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class Singleton071
    {
        /// <summary>base.OnDrawItem(e) of a checked list box that draws its own items.</summary>
        public static void loj(System.Windows.Forms.CheckedListBox box, System.Windows.Forms.DrawItemEventArgs e)
        {
            BaseCall.Invoke<System.Windows.Forms.CheckedListBox, System.Windows.Forms.DrawItemEventArgs>(box, "OnDrawItem", e);
        }
    }
}
