// DataLayer proxy HistogramBins (w4)

namespace DataLayer
{
    public static partial class HistogramBins
    {
        /// <summary>Shows the bound attribute's current value in the box again.</summary>
        public static void jyy(System.Windows.Forms.Control box) { if (box is GEst.UI.IBindableControl bindable && box.FindForm() is VCLib.Client.VCLibDataForm form && form.Entity != null && form.Entity.Definition.GetAttribute(bindable.BindableField ?? "") != null) bindable.BoundValue = form.Entity.Record.GetValue(bindable.BindableField).Value; }
    }
}
