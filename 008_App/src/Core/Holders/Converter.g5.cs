namespace Core.Holders
{
    public static partial class Converter
    {
        /// <summary>The referenced entity of a reference column; the value object of any other column.</summary>
        public static object Resolve(global::VCLib.Entities.DataValue value) => value is global::VCLib.Entities.ReferenceValue reference ? reference.Entity : (object)value;

        public static object ToValue(global::VCLib.Entities.DataValue value) => Resolve(value);

        /// <summary>The entity that a reference column points at, or null.</summary>
        public static object ToObject(global::VCLib.Entities.DataValue value) => ((global::VCLib.Entities.ReferenceValue)value).Entity;

        public static object Unwrap(global::VCLib.Entities.DataValue value) => ((global::VCLib.Entities.ReferenceValue)value).Entity;

        public static object Convert(global::VCLib.Entities.DataValue value) => Resolve(value);

        /// <summary>The list that a calculated collection field holds, created empty on first use.</summary>
        public static object Convert(global::Rules2.FieldDescriptor field)
        {
            if (field.Value == null)
                field.Value = new global::Acts.EntityList();
            return field.Value;
        }
    }
}
