/*
 * Sets the field's IsCalculated flag; SetCalculated and Set perform the identical assignment.
 */
namespace Core.Holders
{
    public static partial class FieldFlags
    {
        public static void SetCalculated(global::Rules2.FieldDescriptor field, bool value) => field.IsCalculated = value;

        public static void Set(global::Rules2.FieldDescriptor field, bool value) => field.IsCalculated = value;
    }
}
