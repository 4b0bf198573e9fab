// DataLayer proxy PaddingEdge
using GEst.UI;

namespace DataLayer
{
    public static partial class PaddingEdge
    {
        /// <summary>
        /// Stores the given table name in the box's FlagsTable property, replacing any earlier one.
        /// </summary>
        public static void e5bf557daa80472c9577d6a37a32a5a9(DbcBitCheckedListBox box, string table) => box.FlagsTable = table;
    }
}
