namespace Core.Holders
{
    public static partial class Converter
    {
        /// <summary>The list that a calculated collection field holds, created empty on first use.</summary>
        public static object ToEntity(global::Rules2.FieldDescriptor field)
        {
            if (field.Value == null)
                field.Value = new global::Acts.ItemList();
            return field.Value;
        }
    }
}
