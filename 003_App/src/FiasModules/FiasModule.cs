/*
 * Registers the FIAS client package: its client components on the container and its three handler
 * classes under their unique service names. The start, stop and release steps do nothing.
 */
namespace FiasModules
{
using VCLib.Common;
using VCLib.Client;


public class FiasModule : PackageBase
{
	public FiasModule(PackageStarter starter): base(starter) { }
	public override void RegisterViews()
	{
		ContainersClient.RegisterComponent(Container);
	}

	public override void RegisterHandlers()
	{
		Container.RegisterInstance(DictionariesModule.DictionariesClientModule.UniqueServiceName, typeof(DictionariesModule.DictionariesClientModule));
		// The UI handler's key is built from ModuleName, FIAS, and the class name.
		Container.RegisterInstance(VCLib.Common.PackageLoader.GetUniqueServiceName(ModuleName, typeof(FIAS.Client.FIASClientCommandUIHandler).Name), typeof(FIAS.Client.FIASClientCommandUIHandler));
		Container.RegisterInstance(FiasAdministration.AdministratorClientModule.UniqueServiceName, typeof(FiasAdministration.AdministratorClientModule));
	}

	public override void StartServices() {}

	public override void StopServices() {}

	public override void ReleaseServices() {}

	public override string ModuleName
	{
		get
		{
			return "FIAS";
		}
	}
}
}
