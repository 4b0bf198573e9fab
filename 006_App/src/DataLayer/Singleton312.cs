// DataLayer proxy Singleton312
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton312
    {
        public static void IssueNavigate(WebBrowser browser, bool allow) => browser.AllowNavigation = allow;
    }
}
