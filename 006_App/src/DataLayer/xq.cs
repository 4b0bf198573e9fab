// DataLayer proxy xq (c7)

namespace DataLayer
{
    public static partial class xq
    {
        public static bool hhn() => VCLib.Client.ModuleManager.IsAdministrator(VCLib.Client.ModuleManager.CurrentUser);
    }
}
