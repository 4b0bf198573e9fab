// DataLayer proxy QuerySetup
namespace DataLayer
{
    public static partial class QuerySetup
    {
        public static void SetSelection(QueryModel.QueryBase query, __n311cf7ddb24ca552cab15fc6.AttributeKey selection) => query.Selection = selection;
    }
}
