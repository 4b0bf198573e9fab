/*
 * Every member here, in all three partial parts, makes the identical StoreLookup.Load call with a
 * null first argument, the data name and the key, so any one of them can stand in for any other
 * with no change in result.
 */
namespace Core.Holders
{
    /// <summary>Stored entities looked up by data name and key, in the default partition; null when none has the key.</summary>
    public static partial class SessionFactory
    {
        /// <summary>
        /// Load, Retrieve, Find, Open and eig differ only in their names; each passes its two
        /// arguments through unchanged.
        /// </summary>
        public static VCLib.Entities.EntityData Load(string dataName, object key) => StoreLookup.Load(null, dataName, key);

        public static VCLib.Entities.EntityData Retrieve(string dataName, object key) => StoreLookup.Load(null, dataName, key);

        public static VCLib.Entities.EntityData Find(string dataName, object key) => StoreLookup.Load(null, dataName, key);

        public static VCLib.Entities.EntityData Open(string dataName, object key) => StoreLookup.Load(null, dataName, key);

        public static VCLib.Entities.EntityData eig(string dataName, object key) => StoreLookup.Load(null, dataName, key);
    }
}

namespace Core.Holders
{
    public static partial class SessionFactory
    {
        /// <summary>
        /// GetByKey, GetInstanceByKey, LoadObject and Wrap make that same call as well; Wrap loads
        /// from the store like the rest and builds nothing around the key.
        /// </summary>
        public static global::VCLib.Entities.EntityData GetByKey(string dataName, object key) => StoreLookup.Load(null, dataName, key);

        public static global::VCLib.Entities.EntityData GetInstanceByKey(string dataName, object key) => StoreLookup.Load(null, dataName, key);

        public static global::VCLib.Entities.EntityData LoadObject(string dataName, object key) => StoreLookup.Load(null, dataName, key);

        public static global::VCLib.Entities.EntityData Wrap(string dataName, object key) => StoreLookup.Load(null, dataName, key);
    }
}

namespace Core.Holders
{
    public static partial class SessionFactory
    {
        /// <summary>
        /// FindByKey, Get and GetObject repeat the call once more, and Get takes a data name and a
        /// key, not an entity.
        /// </summary>
        public static global::VCLib.Entities.EntityData FindByKey(string dataName, object key) => StoreLookup.Load(null, dataName, key);

        public static global::VCLib.Entities.EntityData Get(string dataName, object key) => StoreLookup.Load(null, dataName, key);

        public static global::VCLib.Entities.EntityData GetObject(string dataName, object key) => StoreLookup.Load(null, dataName, key);
    }
}
