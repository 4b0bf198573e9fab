// DataLayer proxy FormControlList
using System.Linq;

namespace DataLayer
{
    public static partial class FormControlList
    {
        public static void Register(VCLib.Client.VCLibDataForm form, System.Windows.Forms.Control control) => form.RegisterControl(control);
    }
}
