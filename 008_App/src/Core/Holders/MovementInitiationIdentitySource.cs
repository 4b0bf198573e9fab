/*
 * Builds the query that rereads an identity's IDES.MOVEMENT_INITIATION_ENTITY entity through
 * StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class MovementInitiationIdentitySource
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.MOVEMENT_INITIATION_ENTITY", identity);
    }
}
