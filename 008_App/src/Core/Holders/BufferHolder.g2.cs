namespace Core.Holders
{
    public static partial class BufferHolder
    {
        /// <summary>The id of the entity type of the data name.</summary>
        public static object Lookup(string dataName) => StoreLookup.Definition(dataName).Id;
    }
}
