/*
 * A client module that adds a permission check for itself and leaves its dictionary and process
 * hooks empty.
 */
using System.Collections;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Client;
using VCLib.Common;

namespace App.Modules
{
	public class SuperAdminClientModule : ClientModule
	{
		public static bool IsSuperAdminEnabled()
		{
			// Looks up the registry permission for this module under "IDES" and asks the
			// authorization service whether it is granted.
			return ServiceHub.Authorization.IsGranted(ServiceHub.ModuleRegistry.GetModulePermission("IDES", "SuperAdminClientModule"));
		}
		public override void RegisterDictionaries(ItemGroup e, System.Collections.Hashtable f)
		{
		}

		public override void ExecuteProcess(RaldaVia.Common.Process e, RaldaVia.Common.ProcessOutput f)
		{
		}
	}
}
