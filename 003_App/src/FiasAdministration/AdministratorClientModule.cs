/*
 * Adds FIAS administration to the client. It builds a loading menu with the GAR FIAS import item
 * and a registry menu with list entries for five FIAS entities, plus matching startup and regular
 * open-form commands. ExecuteOpenForm intercepts forms for those five entities and replaces the
 * process value with an MDI administrator form. HandleCommand runs the import: it asks for a
 * folder and starts the LoadGARFIAS process with the chosen path.
 */
namespace FiasAdministration
{
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Client;
using VCLib.Entities;
using FIAS.Client;


internal class AdministratorClientModule : AdministratorClientModuleBase, IAdministratorClientModule
{
	/// <summary>
	/// Key used by FiasModule for registration and by IsEnabled for the lookup.
	/// </summary>
	internal static readonly string UniqueServiceName = PackageLoader.GetUniqueServiceName("FIAS", "AdministratorClientModule");

	internal static bool IsEnabled
	{
		get
		{
			return PackageLoader.IsServiceRegistered(UniqueServiceName);
		}
	}

	public override void InitializeParameters(MenuPresenting window, Hashtable context)
	{
		MenuPresenting mnuLoadings = CommonHelper.AddMenu(window, FIASExtensions.LoadGARFIAS_Text);
		CommonHelper.AddMenuItem(mnuLoadings, CommonHelper.CreateMenuItem("Загрузить ГАР ФИАС", "LoadGARFIAS_Client"));

		// Finds the root menu by an empty name, then its Реестры submenu, where the five list
		// items are added.
		MenuPresenting mnuEntities = CommonHelper.GetMenu(window, "");
		mnuEntities = CommonHelper.GetMenu(mnuEntities, "Реестры");
		mnuEntities.Add(CreateListMenuItem("Реестр образующих элементов", "FIAS.ADDROBJ"));
		mnuEntities.Add(CreateListMenuItem("Сведения по отдельным зданиям, сооружениям", "FIAS.HOUSE"));
		mnuEntities.Add(CreateListMenuItem("Сведения по нормативному документу", "FIAS.NORMDOC"));
		mnuEntities.Add(CreateListMenuItem("Сведения по помещениям", "FIAS.ROOM"));
		mnuEntities.Add(CreateListMenuItem("Сведения по земельным участкам", "FIAS.STEAD"));
	}

	private static MenuItemPresenting CreateListMenuItem(string caption, string entityName)
	{
		ListParams listParams = new ListParams();
		listParams.Caption = caption;
		listParams.EntityName = entityName;
		// Lists opened from this menu are MDI children rather than separate windows.
		listParams.MdiChild = true;
		return CommonHelper.CreateMenuItem(CommonHelper.CreateOpenListProcess(listParams));
	}

	public override List<CommandPresenting> GetStartupCommands()
	{
		List<CommandPresenting> items = base.GetStartupCommands();
		items.Add(CommonHelper.CreateCommand("LoadGARFIAS_Client", null));
		items.Add(CommonHelper.CreateCommand("COMMAND_OPEN_FORM", "FIAS.ADDROBJ"));
		items.Add(CommonHelper.CreateCommand("COMMAND_OPEN_FORM", "FIAS.HOUSE"));
		items.Add(CommonHelper.CreateCommand("COMMAND_OPEN_FORM", "FIAS.NORMDOC"));
		items.Add(CommonHelper.CreateCommand("COMMAND_OPEN_FORM", "FIAS.ROOM"));
		items.Add(CommonHelper.CreateCommand("COMMAND_OPEN_FORM", "FIAS.STEAD"));
		return items;
	}

	public override List<CommandPresenting> GetCommands()
	{
		List<CommandPresenting> items = base.GetCommands();
		items.Add(CommonHelper.CreateCommand("COMMAND_OPEN_FORM", "FIAS.ADDROBJ"));
		items.Add(CommonHelper.CreateCommand("COMMAND_OPEN_FORM", "FIAS.HOUSE"));
		items.Add(CommonHelper.CreateCommand("COMMAND_OPEN_FORM", "FIAS.NORMDOC"));
		items.Add(CommonHelper.CreateCommand("COMMAND_OPEN_FORM", "FIAS.ROOM"));
		items.Add(CommonHelper.CreateCommand("COMMAND_OPEN_FORM", "FIAS.STEAD"));
		return items;
	}


	public override void ExecuteOpenForm(AdministratorFormContentAction type, Process process, ProcessOutput output)
	{
		WindowPresenting window;

		// Acts only at the CreateHandlerAfter step, only for the open-form command and only when
		// the value is a window, otherwise the process is left as is.
		if ((type == AdministratorFormContentAction.CreateHandlerAfter)
			&& (process.CommandName() == "COMMAND_OPEN_FORM")
			&& ((window = process.GetValue() as WindowPresenting) != null))
		{
			process.SetCanceled(false);

			AdministratorForm uiArgs = null;
			string context = process.GetValue("Context") as string;
			// A non-empty Context leaves uiArgs null, so the value is not replaced even though the
			// process is already marked not canceled.
			if (string.IsNullOrEmpty(context))
			{
				string name = FIASHelper.GetPresentingEntityName(window);

				// Windows for entities outside the five FIAS ones are left to other modules.
				if ((name != "FIAS.ADDROBJ") && (name != "FIAS.HOUSE") && (name != "FIAS.NORMDOC") && (name != "FIAS.ROOM") && (name != "FIAS.STEAD"))
					return;

				uiArgs = CommonHelper.AdminUIFactory.CreateAdministratorForm();

				uiArgs.OpenAsMDIChild = true;
			}

			if (uiArgs != null)
			{
				// Presenting is set only when the factory form does not already carry one.
				if (uiArgs.Presenting == null)
					uiArgs.Presenting = window;

				process.SetValue(new Process("COMMAND_OPEN_FORM", uiArgs));
			}
		}
	}

	public override void HandleCommand(Process process, ProcessOutput output)
	{
		switch (process.CommandName())
		{
			case "LoadGARFIAS_Client":
				FolderBrowserDialog dlg = FIASHelper.CreateFolderBrowser();
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					Process workProcess = new Process("LoadGARFIAS");
					workProcess.SetValue("ParamZip", dlg.SelectedPath);
					// The work process goes to DoProcessWin with the caption and flags first, and
					// is started by RunProcess only after that.
					AdministratorHelper.DoProcessWin(workProcess, true, false, true, "Загрузка:");
					AdministratorHelper.RunProcess(workProcess);
				}
				// The command counts as handled even when the folder dialog is canceled.
				process.SetCanceled(false);
				break;
		}
	}
}
}
