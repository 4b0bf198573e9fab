// k1: proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class HistoryPolicy
    {
        /// <summary>The item at an index of a list box's items.</summary>
        public static object llm(System.Windows.Forms.ListBox.ObjectCollection items, int index)
        {
            return items[index];
        }
    }
}
