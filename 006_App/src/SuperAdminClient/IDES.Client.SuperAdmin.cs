/*
 * Client module with a static check of whether its load info under the IDES group is loadable,
 * plus dictionary-registration and process-execution overrides that do nothing.
 */
using VCLib.Client;
using VCLib.Common;
using System.Collections;

namespace SuperAdminClient
{
    public class SuperAdminModule : ClientModule
    {
        public static bool IsSuperAdminModuleLoaded()
        {
            return VCLibModuleLoadInfo.IsModuleLoadable(VCLibData.Instance.ModulesData.FindModuleLoadInfo("IDES", "SuperAdminClientModule"));
        }

        public override void RegisterDictionaries(ItemGroup sender, Hashtable parameters)
        {
        }

        public override void ExecuteProcess(Process process, ProcessOutput output)
        {
        }
    }
}
