// DataLayer proxy ahd (c7)

namespace DataLayer
{
    public static partial class ahd
    {
        public static bool idn(VCLib.Client.ModuleKey key) => VCLib.Client.ModuleManager.CheckPermission(key);
    }
}
