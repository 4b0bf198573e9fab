/*
 * Counts a field as empty when the descriptor itself or its Value is null.
 */
namespace Core.Holders
{
    public static partial class FieldChecks
    {
        public static bool IsEmpty(global::Rules2.FieldDescriptor field) => field == null || field.Value == null;
    }
}
