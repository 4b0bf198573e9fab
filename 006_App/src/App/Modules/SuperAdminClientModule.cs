using System.Collections;
using RaldaVia.Entities;
using RaldaVia.Expressions;
using RaldaVia.Client;
using RaldaVia.Common;

namespace App.Modules
{
	public class SuperAdminClientModule : ClientModule
	{
		public static bool IsSuperAdminEnabled()
		{
			// Permission is looked up by the module group "IDES" and this class's name, so
			// renaming the class requires matching registry data.
			return ServiceHub.Authorization.IsGranted(ServiceHub.ModuleRegistry.GetModulePermission("IDES", "SuperAdminClientModule"));
		}
		/// <summary>
		/// Both handlers are intentionally empty.
		/// </summary>
		public override void HandleMessage(Message e, System.Collections.Hashtable f)
		{
		}

		public override void HandleProcessOutput(RaldaVia.Common.Process e, RaldaVia.Common.ProcessOutput f)
		{
		}
	}
}
