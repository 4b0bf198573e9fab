namespace Core.Holders
{
    public static partial class BufferHolder
    {
        /// <summary>The key that the buffer keeps for the data name: the id of its entity type.</summary>
        public static object GetKey(string dataName) => StoreLookup.Definition(dataName).Id;
    }
}
