/*
 * Replaces the request's columns with a new list holding only this path, dropping any paths set
 * earlier.
 */
namespace Core.Holders
{
    public static partial class ColumnSetter
    {
        public static void SetColumns(global::Requests.RequestObject request, global::Columns.ColumnPath path) => request.Columns = new System.Collections.Generic.List<global::Columns.ColumnPath> { path };
    }
}
