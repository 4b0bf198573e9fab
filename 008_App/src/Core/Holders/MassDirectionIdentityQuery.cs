/*
 * Passes the identity to StoreLookup.ByIdentity for the IDES.MASS_DIRECTION entity.
 */
namespace Core.Holders
{
    public static partial class MassDirectionIdentityQuery
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.MASS_DIRECTION", identity);
    }
}
