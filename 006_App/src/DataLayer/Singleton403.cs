// DataLayer proxy Singleton403
namespace DataLayer
{
    public static partial class Singleton403
    {
        /// <summary>The profile form's designer step (InitializeComponent).</summary>
        public static void krk(Settings2.ProfileForm form) => form.InitializeComponent();

        /// <summary>Brings the profile form's condition tabs up to date (its UpdateConditionPanels).</summary>
        public static void ef500c29c6b24b26b9adbf899ee9deca(Settings2.ProfileForm form) =>
            typeof(Settings2.ProfileForm).GetMethod("UpdateConditionPanels", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, null);
    }
}
