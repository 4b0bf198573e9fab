/*
 * Queries the IDES.ENTITY_TRACE_EVENT store by identity through StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class TraceEventDefaultSelect
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.ENTITY_TRACE_EVENT", identity);
    }
}
