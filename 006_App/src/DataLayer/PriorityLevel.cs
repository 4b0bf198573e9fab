// DataLayer proxy PriorityLevel
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class PriorityLevel
    {
        /// <summary>
        /// Shows the exception's message in an error box titled with the short name of the
        /// exception's type.
        /// </summary>
        public static void fse(System.Exception ex) => MessageBox.Show(ex.Message, ex.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}
