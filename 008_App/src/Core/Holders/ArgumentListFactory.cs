namespace Core.Holders
{
    public static partial class ArgumentListFactory
    {
        public static System.Collections.Generic.List<object> Create(global::Columns.ColumnKey[] arguments) => new System.Collections.Generic.List<object>(arguments);
    }
}
