using System.Linq;

// DataLayer proxy HistogramBins
namespace DataLayer
{
    public static partial class HistogramBins
    {
        /// <summary>Shows the bound attribute's current value in the box again.</summary>
        public static void jyy(System.Windows.Forms.Control box) { if (box is GEst.UI.IBindableControl bindable && box.FindForm() is VCLib.Client.VCLibDataForm form && form.Entity != null && form.Entity.Definition.GetAttribute(bindable.BindableField ?? "") != null) bindable.BoundValue = form.Entity.Record.GetValue(bindable.BindableField).Value; }
    }
}

// DataLayer proxy HistogramBins
namespace DataLayer
{
    public static partial class HistogramBins
    {
        /// <summary>Shows the box's value again in its own format.</summary>
        public static void RefreshValue(GEst.UI.IBindableControl box) => box.BoundValue = box.BoundValue;
    }
}

// DataLayer proxy HistogramBins
namespace DataLayer
{
    public static partial class HistogramBins
    {
        public static void Refresh(GEst.UI.DbcNumBox box) => jyy(box);
    }
}
