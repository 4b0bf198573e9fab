// DataLayer proxy PatternKind

namespace DataLayer
{
    public static partial class PatternKind
    {
        /// <summary>Makes the list read-only (no rows added or removed) or not.</summary>
        public static void jst(GEst.UI.DbcListView2 list, bool readOnly) => list.ReadOnly = readOnly;
    }
}
