// DataLayer proxy TooltipDelay
namespace DataLayer
{
    public static partial class TooltipDelay
    {
        /// <summary>The form's entity changed (its EntityChanged handlers run).</summary>
        public static void kpu(VCLib.Client.VCLibDataForm form, object sender, System.EventArgs e) => SymbolSet.RaiseEntityChanged(form);
    }
}
