// DataLayer proxy ReportSection (k3)
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class ReportSection
    {
        public static void DoEvents() => Application.DoEvents();
    }
}
