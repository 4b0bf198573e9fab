namespace Core.Holders
{
    public static partial class ValueWriter
    {
        /// <summary>Writes the value (a plain value, another value object or an entity) into the column.</summary>
        public static void SetValue(VCLib.Entities.DataValue target, object value) => target.Value = value;

        public static void Write(VCLib.Entities.DataValue target, object value) => target.Value = value;

        public static void Assign(VCLib.Entities.DataValue target, object value) => target.Value = value;
    }
}
