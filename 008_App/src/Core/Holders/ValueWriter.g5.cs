namespace Core.Holders
{
    public static partial class ValueWriter
    {
        /// <summary>Writes the value that a rule computed for the field.</summary>
        public static void SetValue(global::Rules2.FieldDescriptor field, object value) => field.Value = value;

        public static void Write(global::Rules2.FieldDescriptor field, object value) => field.Value = value;
    }
}
