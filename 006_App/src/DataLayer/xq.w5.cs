// DataLayer proxy xq (w5)

namespace DataLayer
{
    public static partial class xq
    {
        /// <summary>Whether the user sees every row (an administrator), not only those of the own insurer.</summary>
        public static bool hho() => VCLib.Client.ModuleManager.IsAdministrator(VCLib.Client.ModuleManager.CurrentUser);
    }
}
