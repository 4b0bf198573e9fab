// DataLayer proxy BookmarkColor
using GEst.UI;

namespace DataLayer
{
    public static partial class BookmarkColor
    {
        /// <summary>
        /// Stores the attribute set in the list settings' __nb7d79eab9b0ea22442c3f665 member,
        /// replacing the set it held before.
        /// </summary>
        public static void jte(ListViewSettings list, Attributes.AttributeSet columns) => list.__nb7d79eab9b0ea22442c3f665 = columns;
    }
}
