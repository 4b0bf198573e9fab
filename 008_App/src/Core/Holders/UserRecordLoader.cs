/*
 * Loads an IDES.USERS entity by key, passing null as the first argument.
 */
namespace Core.Holders
{
    public static partial class UserRecordLoader
    {
        public static global::VCLib.Entities.EntityData Load(object key) => StoreLookup.Load(null, "IDES.USERS", key);
    }
}
