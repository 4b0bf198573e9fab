namespace Core
{
    public static partial class QueryExecutor
    {
        public static VCLib.Common.EntityCollection Execute(__naebf51706cd1bceaacb53499.DataQuery query) => query.Execute();
    }
}
