namespace Core.Holders
{
    public static partial class EntityDefaults
    {
        /// <summary>The base class's defaults (base.InitializeDefaults).</summary>
        public static void InitializeDefaults(global::VCLib.Entities.EntityData entity) => BaseCalls.Invoke(entity, "InitializeDefaults", System.Type.EmptyTypes);
    }
}
