/*
 * Keeps a set of read-only field names for each entity without changing the entity.
 */
namespace Core.Holders
{
    public static partial class ReadOnlyFields
    {
        /// <summary>
        /// Keys are weak and are matched by reference. An entry lasts only as long as its entity,
        /// and each object gets its own set, created on its first Get.
        /// </summary>
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<global::VCLib.Entities.EntityData, System.Collections.Generic.HashSet<string>> Fields =
            new System.Runtime.CompilerServices.ConditionalWeakTable<global::VCLib.Entities.EntityData, System.Collections.Generic.HashSet<string>>();

        /// <summary>The names of the entity's fields that are read-only.</summary>
        public static System.Collections.Generic.HashSet<string> Get(global::VCLib.Entities.EntityData entity) => Fields.GetOrCreateValue(entity);
    }
}
