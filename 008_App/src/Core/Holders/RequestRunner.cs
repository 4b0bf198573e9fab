/*
 * Executes a request and copies its rows into a new RowList, so each call returns a list of its
 * own.
 */
namespace Core.Holders
{
    public static partial class RequestRunner
    {
        public static global::Rows.RowList Execute(global::Requests.RequestObject request)
        {
            global::Rows.RowList rows = new global::Rows.RowList();
            rows.AddRange(request.Execute());
            return rows;
        }
    }
}
