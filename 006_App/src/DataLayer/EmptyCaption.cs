// DataLayer proxy EmptyCaption
using VCLib.Client;
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class EmptyCaption
    {
        public static void Apply(VCLibDataForm form, Control control) => form.RegisterPathControl(control);
    }
}
