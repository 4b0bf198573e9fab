// DataLayer proxy InkStyle

namespace DataLayer
{
    public static partial class InkStyle
    {
        /// <summary>this.InitializeComponent() of the contract program filter form (its designer code, private to it).</summary>
        public static void kwf(ContractPrograms3.ContractProgramFilterForm form) => typeof(ContractPrograms3.ContractProgramFilterForm).GetMethod("InitializeComponent", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, System.Type.EmptyTypes, null).Invoke(form, null);
    }
}
