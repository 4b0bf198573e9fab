// Stand-in for the vendor's client service hub (VCLib.Client): the module registry that gives a
// module's permission key and the sign-in's authorization that grants it.
namespace VCLib.Client
{
    public static partial class ServiceHub
    {
        public static readonly ServiceHubModules ModuleRegistry = new ServiceHubModules();
        public static readonly ServiceHubAuthorization Authorization = new ServiceHubAuthorization();
    }

    public partial class ServiceHubModules
    {
        /// <summary>The permission key of the module (its system and name).</summary>
        public ModuleKey GetModulePermission(string system, string name) => ModuleManager.GetModuleKey(system, name);
    }

    public partial class ServiceHubAuthorization
    {
        /// <summary>Whether the sign-in grants the current user the module.</summary>
        public bool IsGranted(ModuleKey key) => ModuleManager.CheckPermission(key);
    }
}
