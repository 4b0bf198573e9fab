namespace Core.Holders
{
    public static partial class Accessor
    {
        /// <summary>The record that holds the entity's values.</summary>
        public static VCLib.Entities.Record GetRecord(VCLib.Entities.EntityData entity) => entity.Record;
    }
}
