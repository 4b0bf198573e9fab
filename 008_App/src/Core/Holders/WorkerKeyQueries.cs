/*
 * Queries the IDES.WORKER store by identity through StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class WorkerKeyQueries
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.WORKER", identity);
    }
}
