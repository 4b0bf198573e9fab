namespace Core.Holders
{
    public static partial class BaseInitializer
    {
        /// <summary>The base defaults of a new entity: those the model gives its attributes.</summary>
        public static void InitializeDefaults(global::VCLib.Entities.EntityData entity) => PersistentDefaults.InitializeDefaults(entity);
    }
}
