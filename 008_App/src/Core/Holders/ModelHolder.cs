namespace Core.Holders
{
    public static partial class ModelHolder
    {
        /// <summary>The value object of the record's column, of the class that the model gives it.</summary>
        public static VCLib.Entities.DataValue GetColumnValue(VCLib.Entities.Record record, string column) => record.GetValue(column);
    }
}
