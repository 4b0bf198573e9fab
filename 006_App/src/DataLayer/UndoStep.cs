// Proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class UndoStep
    {
        /// <summary>DrawItemEventArgs.Index.</summary>
        public static int lor(System.Windows.Forms.DrawItemEventArgs e)
        {
            return e.Index;
        }
    }
}
