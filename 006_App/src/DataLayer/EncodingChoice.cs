// DataLayer proxy EncodingChoice

namespace DataLayer
{
    public static partial class EncodingChoice
    {
        /// <summary>Opens the entity's card; accepted when the user saved it (or forms are not shown).</summary>
        public static object kuq(VCLib.Entities.EntityData entity, bool modal, System.Windows.Forms.Form owner, System.Windows.Forms.Form caller, GEst.Expression.Path path, ref bool accepted) { VCLib.Client.VCLibDataForm form = VCLib.Client.ClientApplication.OpenForm(entity); accepted = form != null && (!VCLib.Client.ClientApplication.ShowForms || form.DialogResult == System.Windows.Forms.DialogResult.OK); return form; }
    }
}
