// DataLayer proxy ControlUpdater
using VCLib.Client;

namespace DataLayer
{
    public static partial class ControlUpdater
    {
        /// <summary>
        /// Runs three steps in a fixed order: it loads the values, then initialises the controls,
        /// then shows the path values.
        /// </summary>
        public static void UpdateControls(VCLibDataForm form) { form.LoadValues(); form.InitControls(); form.ShowPathValues(); }
    }
}
