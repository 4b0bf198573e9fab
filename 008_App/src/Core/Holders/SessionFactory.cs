namespace Core.Holders
{
    /// <summary>Stored entities looked up by data name and key, in the default partition; null when none has the key.</summary>
    public static partial class SessionFactory
    {
        public static VCLib.Entities.EntityData Load(string dataName, object key) => StoreLookup.Load(null, dataName, key);

        public static VCLib.Entities.EntityData Retrieve(string dataName, object key) => StoreLookup.Load(null, dataName, key);

        public static VCLib.Entities.EntityData Find(string dataName, object key) => StoreLookup.Load(null, dataName, key);

        public static VCLib.Entities.EntityData Open(string dataName, object key) => StoreLookup.Load(null, dataName, key);

        public static VCLib.Entities.EntityData eig(string dataName, object key) => StoreLookup.Load(null, dataName, key);
    }
}
