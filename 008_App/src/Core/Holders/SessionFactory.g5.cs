namespace Core.Holders
{
    public static partial class SessionFactory
    {
        public static global::VCLib.Entities.EntityData FindByKey(string dataName, object key) => StoreLookup.Load(null, dataName, key);

        public static global::VCLib.Entities.EntityData Get(string dataName, object key) => StoreLookup.Load(null, dataName, key);

        public static global::VCLib.Entities.EntityData GetObject(string dataName, object key) => StoreLookup.Load(null, dataName, key);
    }
}
