/*
 * Looks up an IDES.ALTER_NAMES entry by its identity via StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class AlterNamesIdentityQueryBuilder
    {
        public static global::Collections2.QueryResult Build(object identity) => StoreLookup.ByIdentity("IDES.ALTER_NAMES", identity);
    }
}
