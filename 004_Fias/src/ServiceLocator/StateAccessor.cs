namespace ServiceLocator
{
    public static partial class StateAccessor
    {
        /// <summary>The record that holds the entity's values and their changes.</summary>
        public static VCLib.Entities.Record Get(VCLib.Entities.EntityData entity) => entity.Record;
    }
}
