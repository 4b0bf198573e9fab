// DataLayer proxy ReportSection
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class ReportSection
    {
        public static void DoEvents() => Application.DoEvents();
    }
}
