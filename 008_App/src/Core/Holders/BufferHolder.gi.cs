namespace Core.Holders
{
    public static partial class BufferHolder
    {
        public static global::Definitions.EntityDefinition dvu(string dataName) => StoreLookup.Definition(dataName);
    }
}
