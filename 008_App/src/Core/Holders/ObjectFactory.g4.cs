namespace Core.Holders
{
    public static partial class ObjectFactory
    {
        public static global::VCLib.Entities.EntityData CreateObject(string dataName, bool initialize) => StoreLookup.Create(null, dataName, initialize);

        public static global::VCLib.Entities.EntityData GetInstance(string dataName, bool initialize) => StoreLookup.Create(null, dataName, initialize);

        public static global::VCLib.Entities.EntityData CreateNew(string dataName, bool initialize) => StoreLookup.Create(null, dataName, initialize);
    }
}
