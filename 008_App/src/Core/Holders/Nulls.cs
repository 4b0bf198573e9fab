namespace Core.Holders
{
    public static partial class Nulls
    {
        /// <summary>Marks the computed field empty (its value null) or not.</summary>
        public static void SetEmpty(global::Rules2.FieldDescriptor field, bool empty)
        {
            if (empty)
                field.Value = null;
        }
    }
}
