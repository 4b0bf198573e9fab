// DataLayer proxy asc (w5)

namespace DataLayer
{
    public static partial class asc
    {
        public static global::PolicyForms.PolicySelectionForm jdl() => new global::PolicyForms.PolicySelectionForm();
    }
}
