// DataLayer proxy ListItems (z4)
using System.Linq;

namespace DataLayer
{
    public static partial class ListItems
    {
        public static object GetAt(System.Collections.IList items, int index) => items[index];
    }
}
