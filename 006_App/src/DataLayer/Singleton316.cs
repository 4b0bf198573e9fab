// DataLayer proxy Singleton316 (k4)
using VCLib.Client;

namespace DataLayer
{
    public static partial class Singleton316
    {
        /// <summary>base.Dispose(disposing) of a data form.</summary>
        public static void jlb(VCLibDataForm form, bool disposing) => BaseCall.Invoke<VCLibDataForm, bool>(form, "Dispose", disposing);
    }
}
