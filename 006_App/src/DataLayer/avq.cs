// DataLayer proxy avq
using System.Windows.Forms;
using VCLib.Client;

namespace DataLayer
{
    public static partial class avq
    {
        /// <summary>Registers the bound control with the form.</summary>
        public static void jkw(VCLibDataForm form, object control) => form.RegisterControl((Control)control);
    }
}
