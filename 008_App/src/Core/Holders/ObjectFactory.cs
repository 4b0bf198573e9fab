namespace Core.Holders
{
    public static partial class ObjectFactory
    {
        /// <summary>A new entity of the data name; with initialize its defaults are set.</summary>
        public static VCLib.Entities.EntityData Create(string dataName, bool initialize = true) => VCLib.Entities.EntityData.Create(dataName, initialize);
    }
}

namespace Core.Holders
{
    public static partial class ObjectFactory
    {
        /// <summary>A new entity of the data name; with initialize its defaults are set.</summary>
        public static VCLib.Entities.EntityData Retrieve(string dataName, bool initialize) => StoreLookup.Create(null, dataName, initialize);

        public static VCLib.Entities.EntityData CreateEmpty(string dataName, bool initialize) => StoreLookup.Create(null, dataName, initialize);

        public static VCLib.Entities.EntityData efa(string dataName, bool initialize) => StoreLookup.Create(null, dataName, initialize);
    }
}

namespace Core.Holders
{
    public static partial class ObjectFactory
    {
        public static global::VCLib.Entities.EntityData CreateObject(string dataName, bool initialize) => StoreLookup.Create(null, dataName, initialize);

        public static global::VCLib.Entities.EntityData GetInstance(string dataName, bool initialize) => StoreLookup.Create(null, dataName, initialize);

        public static global::VCLib.Entities.EntityData CreateNew(string dataName, bool initialize) => StoreLookup.Create(null, dataName, initialize);
    }
}

namespace Core.Holders
{
    public static partial class ObjectFactory
    {
        /// <summary>A new entity of the data name; with initialize its defaults are set.</summary>
        public static global::VCLib.Entities.EntityData Find(string dataName, bool initialize) => StoreLookup.Create(null, dataName, initialize);
    }
}
