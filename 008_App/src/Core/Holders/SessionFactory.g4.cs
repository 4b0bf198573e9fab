namespace Core.Holders
{
    public static partial class SessionFactory
    {
        public static global::VCLib.Entities.EntityData GetByKey(string dataName, object key) => StoreLookup.Load(null, dataName, key);

        public static global::VCLib.Entities.EntityData GetInstanceByKey(string dataName, object key) => StoreLookup.Load(null, dataName, key);

        public static global::VCLib.Entities.EntityData LoadObject(string dataName, object key) => StoreLookup.Load(null, dataName, key);

        public static global::VCLib.Entities.EntityData Wrap(string dataName, object key) => StoreLookup.Load(null, dataName, key);
    }
}
