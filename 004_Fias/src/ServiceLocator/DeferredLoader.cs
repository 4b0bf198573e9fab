namespace ServiceLocator
{
    public static partial class DeferredLoader
    {
        /// <summary>The value object of the record's column, of the class that the model gives it.</summary>
        public static VCLib.Entities.DataValue Load(VCLib.Entities.Record record, string column) => record.GetValue(column);

        public static VCLib.Entities.DataValue GetValue(VCLib.Entities.Record record, string column) => record.GetValue(column);

        public static VCLib.Entities.DataValue GetColumn(VCLib.Entities.Record record, string column) => record.GetValue(column);

        public static VCLib.Entities.DataValue abt(VCLib.Entities.Record record, string column) => record.GetValue(column);
    }
}
