// DataLayer proxy Singleton316 (w4)

namespace DataLayer
{
    public static partial class Singleton316
    {
        /// <summary>base.Save() of a data form (its own step before the entity is written).</summary>
        public static void ce1d50d7d7554b8ca83075647312a142(VCLib.Client.VCLibDataForm form, bool cancelled) => BaseCall.Invoke<VCLib.Client.VCLibDataForm>(form, "Save");
    }
}
