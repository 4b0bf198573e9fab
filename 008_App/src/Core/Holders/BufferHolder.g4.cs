namespace Core.Holders
{
    public static partial class BufferHolder
    {
        /// <summary>The numeric entity-type id that the model gives the data name.</summary>
        public static object GetEntityType(string dataName) => StoreLookup.Definition(dataName).Id;
    }
}
