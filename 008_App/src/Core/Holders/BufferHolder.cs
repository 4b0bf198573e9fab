namespace Core.Holders
{
    public static partial class BufferHolder
    {
        /// <summary>The entity definition of the data name (a RENVIFEN name names the IDES entity).</summary>
        public static global::Definitions.EntityDefinition GetDefinition(string dataName) => StoreLookup.Definition(dataName);
    }
}
