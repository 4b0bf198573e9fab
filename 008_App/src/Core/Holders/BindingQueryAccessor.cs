namespace Core.Holders
{
    public static partial class BindingQueryAccessor
    {
        public static global::Bindings.Binding GetQuery(global::Bindings.Binding binding) => binding;
    }
}
