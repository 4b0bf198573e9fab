// DataLayer proxy ReminderLead
namespace DataLayer
{
    public static partial class ReminderLead
    {
        /// <summary>The report export form's designer step (InitializeComponent).</summary>
        public static void jzl(ReportExport.ReportExportForm form) => form.InitializeComponent();
    }
}
