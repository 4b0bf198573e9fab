namespace ServiceLocator
{
    public static partial class ColumnResolver
    {
        /// <summary>The record that holds the entity's column values.</summary>
        public static VCLib.Entities.Record Resolve(VCLib.Entities.EntityData entity) => entity.Record;

        public static VCLib.Entities.Record GetColumns(VCLib.Entities.EntityData entity) => entity.Record;

        public static VCLib.Entities.Record abr(VCLib.Entities.EntityData entity) => entity.Record;
    }
}
