namespace Core.Holders
{
    public static partial class AttributeDefaults
    {
        /// <summary>The base class's defaults (base.InitializeDefaults).</summary>
        public static void Initialize(global::VCLib.Entities.EntityData entity) => BaseCalls.Invoke(entity, "InitializeDefaults", System.Type.EmptyTypes);
    }
}
