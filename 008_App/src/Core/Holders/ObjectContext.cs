namespace Core.Holders
{
    public static partial class ObjectContext
    {
        /// <summary>The partition that the entity works in.</summary>
        public static global::Sessions.Partition GetContext(global::VCLib.Entities.EntityData entity) => entity.Partition;
    }
}
