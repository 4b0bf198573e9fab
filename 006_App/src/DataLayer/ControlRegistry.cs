// DataLayer proxy ControlRegistry

namespace DataLayer
{
    public static partial class ControlRegistry
    {
        /// <summary>Binds the control (its bound attribute) to the form's entity.</summary>
        public static void Register(VCLib.Client.VCLibDataForm form, System.Windows.Forms.Control control) => form.RegisterControl(control);
    }
}
