// DataLayer proxy FormBinding
namespace DataLayer
{
    public static partial class FormBinding
    {
        /// <summary>The selection form's binding (its ResolveBinding).</summary>
        public static LpuItems.ReestrSelectData ResolveBinding(LpuItems.ReestrSelectForm form) => (LpuItems.ReestrSelectData)typeof(LpuItems.ReestrSelectForm).GetMethod("ResolveBinding", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, null);
    }
}
