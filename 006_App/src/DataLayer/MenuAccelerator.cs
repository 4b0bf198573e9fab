// DataLayer proxy MenuAccelerator
namespace DataLayer
{
    public static partial class MenuAccelerator
    {
        /// <summary>The report parameters dialog's designer step (InitializeComponent).</summary>
        public static void b5e677416a1a4480b3d22e1ca6f2c8cc(Dialogs.ReportParametersForm form) => form.InitializeComponent();
    }
}
