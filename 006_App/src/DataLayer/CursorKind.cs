// DataLayer proxy CursorKind
using GEst.UI;

namespace DataLayer
{
    public static partial class CursorKind
    {
        /// <summary>A list without the entity its rows belong to takes no input.</summary>
        public static void knw(DbcListView2 list, bool readOnly) => list.Enabled = !readOnly;
    }
}
