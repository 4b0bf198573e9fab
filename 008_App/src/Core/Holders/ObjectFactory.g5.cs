namespace Core.Holders
{
    public static partial class ObjectFactory
    {
        /// <summary>A new entity of the data name; with initialize its defaults are set.</summary>
        public static global::VCLib.Entities.EntityData Find(string dataName, bool initialize) => StoreLookup.Create(null, dataName, initialize);
    }
}
