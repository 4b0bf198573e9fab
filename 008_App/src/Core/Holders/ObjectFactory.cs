namespace Core.Holders
{
    public static partial class ObjectFactory
    {
        /// <summary>A new entity of the data name; with initialize its defaults are set.</summary>
        public static VCLib.Entities.EntityData Create(string dataName, bool initialize = true) => VCLib.Entities.EntityData.Create(dataName, initialize);
    }
}
