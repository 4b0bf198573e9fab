namespace Core.Holders
{
    public static partial class ku
    {
        /// <summary>The entity code: the id of the entity definition.</summary>
        public static int dup(global::Definitions.EntityDefinition definition) => definition.Id;
    }
}
