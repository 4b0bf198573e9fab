// DataLayer proxy AnnotationKind
using GEst.UI;

namespace DataLayer
{
    public static partial class AnnotationKind
    {
        /// <summary>The path (from the form's entity) of the list's rows: the list shows the collection named last.</summary>
        public static void kob(DbcListView2 list, GEst.Expression.Path path) => list.DataAttribute = new Columns.ColumnKey(path.Names[path.Names.Length - 1]);
    }
}
