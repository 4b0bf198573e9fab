namespace Core.Holders
{
    public static partial class Initializer
    {
        /// <summary>The base class's step before a save (base.OnSaving).</summary>
        public static void OnBeforeSave(global::VCLib.Entities.EntityData entity) => BaseCalls.Invoke(entity, "OnSaving", System.Type.EmptyTypes);
    }
}
