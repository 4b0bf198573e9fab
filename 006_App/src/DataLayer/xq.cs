// DataLayer proxy xq
namespace DataLayer
{
    public static partial class xq
    {
        public static bool hhn() => VCLib.Client.ModuleManager.IsAdministrator(VCLib.Client.ModuleManager.CurrentUser);
    }
}

// DataLayer proxy xq
namespace DataLayer
{
    public static partial class xq
    {
        /// <summary>Whether the user sees the programs of every insurer (an administrator), not only those of the own insurer.</summary>
        public static bool hhq() => VCLib.Client.ModuleManager.IsAdministrator(VCLib.Client.ModuleManager.CurrentUser);
    }
}

// DataLayer proxy xq
namespace DataLayer
{
    public static partial class xq
    {
        /// <summary>Whether the user sees every row (an administrator), not only those of the own insurer.</summary>
        public static bool hho() => VCLib.Client.ModuleManager.IsAdministrator(VCLib.Client.ModuleManager.CurrentUser);
    }
}
