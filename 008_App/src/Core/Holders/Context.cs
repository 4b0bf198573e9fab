namespace Core.Holders
{
    public static partial class Context
    {
        /// <summary>The identity of the entity in the store: the entity itself, which names its definition, partition and key.</summary>
        public static object GetIdentity(VCLib.Entities.EntityData entity) => entity;
    }
}
