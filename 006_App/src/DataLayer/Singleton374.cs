// DataLayer proxy Singleton374

namespace DataLayer
{
    public static partial class Singleton374
    {
        /// <summary>Makes the form's controls (its designer half).</summary>
        public static void lyr(global::DirectionForms.DirectionForm form) => form.InitializeComponent();
        /// <summary>Binds the rest box as the form's account says (the form's own BindAppealField).</summary>
        public static void lys(global::DirectionForms.DirectionForm form) =>
            typeof(global::DirectionForms.DirectionForm).GetMethod("BindAppealField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, null);
    }
}
