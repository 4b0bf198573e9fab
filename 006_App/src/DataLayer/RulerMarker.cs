// DataLayer proxy RulerMarker

namespace DataLayer
{
    public static partial class RulerMarker
    {
        public static string GetEntityName(QueryModel.QueryBase query) => query.EntityName;
    }
}
