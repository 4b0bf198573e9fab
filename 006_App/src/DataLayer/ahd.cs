// DataLayer proxy ahd

namespace DataLayer
{
    public static partial class ahd
    {
        public static bool idn(VCLib.Client.ModuleKey key) => VCLib.Client.ModuleManager.CheckPermission(key);
    }
}
