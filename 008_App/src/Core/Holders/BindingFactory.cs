/*
 * Builds a binding for the named data and condition; a null condition makes
 * BindingExecutor.Execute accept every row.
 */
namespace Core.Holders
{
    public static partial class BindingFactory
    {
        public static global::Bindings.Binding Create(string dataName, global::Conditions.Condition condition) => new global::Bindings.Binding { EntityName = dataName, Condition = condition };
    }
}
