// DataLayer proxy BindingAccess
namespace DataLayer
{
    public static partial class BindingAccess
    {
        /// <summary>What the selection form edits: its expertise and the chosen schets.</summary>
        public static object GetBinding(VCLib.Client.VCLibDataForm form) => new LpuItems.ReestrSelectData(form.Entity);
    }
}
