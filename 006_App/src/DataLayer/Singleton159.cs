// DataLayer proxy Singleton159
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton159
    {
        /// <summary>
        /// Calls the Form base Dispose(bool) through BaseCall and passes on the disposing flag
        /// unchanged.
        /// </summary>
        public static void iba(Form form, bool disposing) => BaseCall.Invoke<Form, bool>(form, "Dispose", disposing);
    }
}
