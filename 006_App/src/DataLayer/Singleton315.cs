// DataLayer proxy Singleton315 (k4)
using VCLib.Client;

namespace DataLayer
{
    public static partial class Singleton315
    {
        /// <summary>base.RefreshState() of a data form.</summary>
        public static void jqj(VCLibDataForm form) => BaseCall.Invoke<VCLibDataForm>(form, "RefreshState");
    }
}
