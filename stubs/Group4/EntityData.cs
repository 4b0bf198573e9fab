// Stand-in for the vendor framework's entity base (VCLib.Entities.EntityData): the partition
// (apartment) that manages the entity, under its other name, and a column's value by its key.
namespace VCLib.Entities
{
    public partial class EntityData
    {
        protected Sessions.Partition Apartment => Partition;

        /// <summary>The value of the column: the entity a reference points at (the one the database computes, for a computed reference), else the plain value.</summary>
        public object GetValue(Columns.ColumnKey column)
        {
            if (!string.IsNullOrEmpty(Definition.GetAttribute(column.Name)?.LastOf))
                return GetCalculatedValue(column.Name);
            DataValue value = Record.GetValue(column.Name);
            return value is ReferenceValue reference ? reference.Entity : value.Value;
        }
    }
}
