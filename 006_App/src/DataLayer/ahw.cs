// DataLayer proxy ahw

namespace DataLayer
{
    public static partial class ahw
    {
        /// <summary>The form of an LPU group.</summary>
        public static LpuGroupForms.LpuGroupForm ifj() => new LpuGroupForms.LpuGroupForm();
    }
}
