using VCLib.Client;

// DataLayer proxy Singleton316
namespace DataLayer
{
    public static partial class Singleton316
    {
        /// <summary>base.Dispose(disposing) of a data form.</summary>
        public static void jlb(VCLibDataForm form, bool disposing) => BaseCall.Invoke<VCLibDataForm, bool>(form, "Dispose", disposing);
    }
}

// DataLayer proxy Singleton316
namespace DataLayer
{
    public static partial class Singleton316
    {
        /// <summary>base.Save() of a data form (its own step before the entity is written).</summary>
        public static void ce1d50d7d7554b8ca83075647312a142(VCLib.Client.VCLibDataForm form, bool cancelled) => BaseCall.Invoke<VCLib.Client.VCLibDataForm>(form, "Save");
    }
}

// DataLayer proxy Singleton316
namespace DataLayer
{
    public static partial class Singleton316
    {
        /// <summary>base.Dispose(disposing) of a data form.</summary>
        public static void Dispose(VCLib.Client.VCLibDataForm form, bool disposing) => BaseCall.Invoke<VCLib.Client.VCLibDataForm, bool>(form, "Dispose", disposing);
    }
}
