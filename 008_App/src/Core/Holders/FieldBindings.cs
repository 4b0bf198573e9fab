namespace Core.Holders
{
    public static partial class FieldBindings
    {
        /// <summary>Binds the calculated field to the entity's column: the field takes the value that the entity's rule computes for it.</summary>
        public static void Bind(global::VCLib.Entities.EntityData entity, global::Rules2.FieldDescriptor field, global::Columns.ColumnKey column) => field.Value = entity.ComputeField(column.Name);
    }
}
