namespace Core.Holders
{
    public static partial class Contexts
    {
        /// <summary>The partition that holds the entity.</summary>
        public static global::Sessions.Partition Of(global::VCLib.Entities.EntityData entity) => entity.Partition;
    }
}
