// DataLayer proxy RulerMarker (k3)

namespace DataLayer
{
    public static partial class RulerMarker
    {
        public static string GetEntityName(QueryModel.QueryBase query) => query.EntityName;
    }
}
