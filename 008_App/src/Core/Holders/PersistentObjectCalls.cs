namespace Core.Holders
{
    public static partial class PersistentObjectCalls
    {
        /// <summary>The base defaults of a new entity: those the model gives its attributes.</summary>
        public static void InitializeRecord(global::VCLib.Entities.EntityData entity) => PersistentDefaults.InitializeDefaults(entity);
    }
}
