// DataLayer proxy bif

namespace DataLayer
{
    public static partial class bif
    {
        /// <summary>The attribute (path) the control is bound to.</summary>
        public static string c590192dce834e8cb0523bf100a5a6b6(object control) => GEst.UI.ControlUtils.GetBindableField(control as System.Windows.Forms.Control);
    }
}
