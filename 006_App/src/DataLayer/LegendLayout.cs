// DataLayer proxy LegendLayout

namespace DataLayer
{
    public static partial class LegendLayout
    {
        /// <summary>The form's default action: its OK (save, and close a dialog).</summary>
        public static void hdd(VCLib.Client.VCLibDataForm form)
        {
            if (form.SaveEntity(false) && form.Modal)
                form.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
