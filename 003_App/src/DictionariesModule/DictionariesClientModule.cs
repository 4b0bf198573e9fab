namespace DictionariesModule
{
using System.Collections;
using VCLib.Common;
using VCLib.Client;
using FIAS.Client;


internal class DictionariesClientModule : AdministratorClientModuleBase, IAdministratorClientModule
{
	/// <summary>
	/// Key under which FiasModule registers this class and which IsAvailable checks.
	/// </summary>
	internal static readonly string UniqueServiceName = PackageLoader.GetUniqueServiceName("FIAS", "DictionariesClientModule");

	public override void InitializeParameters(MenuPresenting window, Hashtable context) {}

	public static bool IsAvailable()
	{
		return PackageLoader.IsServiceRegistered(UniqueServiceName);
	}

	public override void HandleCommand(Process process, ProcessOutput output)
	{
		// Commands other than COMMAND_OPEN_FORM are left untouched for other handlers.
		if (process.CommandName() != "COMMAND_OPEN_FORM")
			return;

		WindowPresenting window = (WindowPresenting)process.GetValue();
		AdministratorForm uiArgs = null;

		uiArgs = CommonHelper.AdminUIFactory.CreateAdministratorForm();
		if (uiArgs != null)
		{
			uiArgs.Presenting = window;

			process.SetValue(new Process("COMMAND_OPEN_FORM", uiArgs)); 
		}

		// The process is marked not canceled even when the factory returns null and its value is
		// left as it was.
		process.SetCanceled(false);
	}
}
}
