// DataLayer proxy LpuFields
namespace DataLayer
{
    public static partial class LpuFields
    {
        /// <summary>
        /// Name and code come from the lpu's own Name() and Code() calls.
        /// </summary>
        public static object GetName(App.Lpus.Lpu2 lpu) => lpu.Name();

        public static object GetCode(App.Lpus.Lpu2 lpu) => lpu.Code();
    }
}
