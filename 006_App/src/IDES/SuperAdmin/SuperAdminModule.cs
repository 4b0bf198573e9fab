/*
 * Module with an access check on the SuperAdminClientModule application path under IDES; its
 * registration and process execution do nothing.
 */
namespace Ides.SuperAdmin
{
	using System.Collections;
	using VCLib.Client;
	using VCLib.Common;
	using IDES.Entities;

	public class SuperAdminModule : ClientModule
	{
		public static bool canRun()
		{
			return ModuleUtilites.CheckFilesAndAccess(ClientUtilites.GetApplicationPath("IDES", "SuperAdminClientModule"));
		}

		public override void RegisterDictionaries(ItemGroup context, Hashtable systemContext)
		{
		}

		public override void ExecuteProcess(Process process, ProcessOutput output)
		{
		}
	}
}
