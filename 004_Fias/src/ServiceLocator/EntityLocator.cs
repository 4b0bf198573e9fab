/*
 * Locate loads a stored entity by data name and key through StoreLookup.Load with a null
 * partition. The five other methods forward to it unchanged, and KeyedRecordLookup.Lookup with a
 * null partition makes the identical call.
 */
namespace ServiceLocator
{
    public static partial class EntityLocator
    {
        /// <summary>The stored entity of the data name with the key, or null.</summary>
        public static VCLib.Entities.EntityData Locate(string dataName, object key) => Core.Holders.StoreLookup.Load(null, dataName, key);

        public static VCLib.Entities.EntityData Find(string dataName, object key) => Locate(dataName, key);

        public static VCLib.Entities.EntityData Get(string dataName, object key) => Locate(dataName, key);

        public static VCLib.Entities.EntityData GetByKey(string dataName, object key) => Locate(dataName, key);

        public static VCLib.Entities.EntityData ReadPersistent(string dataName, object key) => Locate(dataName, key);

        public static VCLib.Entities.EntityData abz(string dataName, object key) => Locate(dataName, key);
    }
}
