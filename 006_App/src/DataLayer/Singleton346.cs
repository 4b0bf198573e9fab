// DataLayer proxy Singleton346
namespace DataLayer
{
    public static partial class Singleton346
    {
        /// <summary>The selection form's designer step (its InitializeComponent).</summary>
        public static void InitializeComponent(LpuItems.ReestrSelectForm form) => form.InitializeComponent();

        /// <summary>Shows the registers that meet the form's filter (its RunReport).</summary>
        public static void RunReport(LpuItems.ReestrSelectForm form) => typeof(LpuItems.ReestrSelectForm).GetMethod("RunReport", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, null);
    }
}
