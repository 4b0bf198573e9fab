// DataLayer proxy asc

namespace DataLayer
{
    public static partial class asc
    {
        /// <summary>
        /// Each call returns a fresh PolicySelectionForm, never a shared instance.
        /// </summary>
        public static global::PolicyForms.PolicySelectionForm jdl() => new global::PolicyForms.PolicySelectionForm();
    }
}
