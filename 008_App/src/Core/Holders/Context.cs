namespace Core.Holders
{
    public static partial class Context
    {
        /// <summary>The key that identifies the entity in the store.</summary>
        public static object GetIdentity(VCLib.Entities.EntityData entity) => entity.Key;
    }
}
