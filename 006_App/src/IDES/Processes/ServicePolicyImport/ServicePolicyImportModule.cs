/*
 * Gates the module on a permission check for its ServicePolicyImportClientModule key; its
 * RegisterDictionaries override adds no entries or handler registrations.
 */
using System.Collections;

using VCLib.Common;
using VCLib.Client;

using IDES.Entities;

namespace Ides.Processes.ServicePolicyImport
{
    public class ServicePolicyImportModule : ClientModule
    {
        #region ClientModule Members

        public static bool IsModuleAvailable()
        {
            return ModuleManager.CheckPermission(ModuleManager.GetModuleKey("IDES", "ServicePolicyImportClientModule"));
        }

        public override void RegisterDictionaries(ItemGroup store, Hashtable param)
        {
        }

        #endregion ClientModule Members
    }
}
