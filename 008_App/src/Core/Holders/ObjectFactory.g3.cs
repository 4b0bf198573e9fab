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
