// Stand-in for the vendor's client helpers (VCLib.Client) that the App forms of 006_App call:
// the sign-in context's administrator check (the stand-in sign-in grants the user who started the
// program), a list of one item, and the report printer (stubs/Reports/PlainReports.cs makes the document).
using System.Collections.Generic;
using System.Windows.Forms;

namespace VCLib.Client
{
    public static partial class ClientApplicationContext
    {
        /// <summary>Whether the signed-in user is an administrator (ModuleManager.IsAdministrator).</summary>
        public static bool IsCurrentUserAdministrator() => ModuleManager.IsAdministrator(ModuleManager.CurrentUser);
    }

    public static partial class CollectionHelper
    {
        /// <summary>A list holding the item (an empty list for null); the comparer argument is not used.</summary>
        public static List<T> AsList<T>(T item, object comparer)
        {
            List<T> list = new List<T>();
            if (item != null)
                list.Add(item);
            return list;
        }
    }

    /// <summary>The options a report is printed with.</summary>
    public partial class ReportOptions
    {
    }

    public static partial class CurrentReportPrinter
    {
        /// <summary>Prints (or previews) the report of the template for the items (the plain report engine's document).</summary>
        public static void PrintReport<T>(List<T> items, string reportName, bool preview, ReportOptions options, string printer)
        {
            PlainReports.Show(PlainReports.Render(reportName, items));
        }
    }
}
