// DataLayer proxy aub

namespace DataLayer
{
    public static partial class aub
    {
        /// <summary>
        /// Each call returns a fresh ContractorForm, never a shared instance.
        /// </summary>
        public static ContractForms.ContractorForm jhn() => new ContractForms.ContractorForm();
    }
}
