namespace Core.Holders
{
    public static partial class FieldSets
    {
        /// <summary>Empties the set of fields; readOnly tells whether the emptied set stays read-only itself (unused here).</summary>
        public static void Clear(System.Collections.Generic.HashSet<string> fields, bool readOnly) => fields.Clear();
    }
}
