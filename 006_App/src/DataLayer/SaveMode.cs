// DataLayer proxy SaveMode

namespace DataLayer
{
    public static partial class SaveMode
    {
        /// <summary>this.InitializeComponent() of the supplementary agreement form (its designer code, private to it).</summary>
        public static void ef4c9d2cb72949a594be52de46a88fab(SupplementaryAgreements.SupplementaryAgreementForm form) => typeof(SupplementaryAgreements.SupplementaryAgreementForm).GetMethod("InitializeComponent", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, System.Type.EmptyTypes, null).Invoke(form, null);
    }
}
