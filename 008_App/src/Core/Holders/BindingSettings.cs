namespace Core.Holders
{
    public static partial class BindingSettings
    {
        /// <summary>The store always reads whole rows, so every load mode reads the same.</summary>
        public static void SetLoadMode(global::Bindings.Binding binding, global::VCLib.Common.LoadMode mode)
        {
        }
    }
}
