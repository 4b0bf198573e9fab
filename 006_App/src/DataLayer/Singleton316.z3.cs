// DataLayer proxy Singleton316 (z3)
namespace DataLayer
{
    public static partial class Singleton316
    {
        /// <summary>base.Dispose(disposing) of a data form.</summary>
        public static void Dispose(VCLib.Client.VCLibDataForm form, bool disposing) => BaseCall.Invoke<VCLib.Client.VCLibDataForm, bool>(form, "Dispose", disposing);
    }
}
