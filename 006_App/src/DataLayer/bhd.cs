// DataLayer proxy bhd

namespace DataLayer
{
    public static partial class bhd
    {
        /// <summary>The control shows a path from the entity that the link box holds: its path is taken under the link box's attribute, and it is bound on the form.</summary>
        public static void kne(GEst.UI.VCLibLinkBox linkBox, object control)
        {
            System.Windows.Forms.Control box = (System.Windows.Forms.Control)control;
            string field = GEst.UI.ControlUtils.GetBindableField(box);
            if (!string.IsNullOrEmpty(field) && !string.IsNullOrEmpty(linkBox.BindableField) && !field.StartsWith(linkBox.BindableField + "."))
                GEst.UI.ControlUtils.SetBindableField(box, linkBox.BindableField + "." + field);
            (linkBox.FindForm() as VCLib.Client.VCLibDataForm)?.RegisterControl(box);
        }
    }
}
