// DataLayer proxy ResultEnumeration
namespace DataLayer
{
    public static partial class ResultEnumeration
    {
        /// <summary>The rows of the LPU query, each as the selection form's LPU.</summary>
        public static System.Collections.Generic.IEnumerator<VCLib.Entities.EntityData> GetEnumerator(SelectedGroup rows) => System.Linq.Enumerable.Select(rows, r => r is LpuItems.Lpu || r.Definition.Name != "IDES.LPU" ? r : (VCLib.Entities.EntityData)r.AsType(typeof(LpuItems.Lpu))).GetEnumerator();
    }
}
