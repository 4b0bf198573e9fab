// DataLayer proxy ahc

namespace DataLayer
{
    public static partial class ahc
    {
        public static VCLib.Client.ModuleKey idl(string system, string name) => VCLib.Client.ModuleManager.GetModuleKey(system, name);
    }
}
