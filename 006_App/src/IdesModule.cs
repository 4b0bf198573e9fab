/*
 * Registers the IDES client module with the service locator and installs fonts shipped beside the
 * executable. RegisterModules replaces the parameters holder and main form with local classes,
 * loads the default list styles and maps a name under ModuleAlias to each module starter type.
 * InstallFonts copies each .ttf file into the Windows fonts directory, registers it with the
 * system and the registry, deletes the source file and finally posts one broadcast.
 */
using GEst.UI.ObjectList;
using VCLib.Client;
using Ides.Client.Billing;
using Ides.Expertise;
using Microsoft.Win32;
using PolicyForms;
using System;
using System.Drawing.Text;
using System.IO;

public class IdesModule : ClientModuleBase
{
	public IdesModule(ClientModuleStarter starter)
		: base(starter)
	{
	}

	public override string ModuleName
	{
		get
		{
			return "IDES";
		}
	}

	public override void RegisterServices()
	{
		ServiceLocatorClient.Register(ServiceMap);
	}

	public override void RegisterModules()
	{
		// ReplaceMap swaps existing VCLib entries for local classes, while the AddMap calls below
		// add new names; the StandardListStyles item must be a StylesHolder or the cast throws.
		ServiceLocatorClient.ReplaceMap(ServiceMap, new TypeName("VCLib", "ParametersHolder"), new TypeName(typeof(MainFormParameters).TypeHandle));
		ServiceLocatorClient.ReplaceMap(ServiceMap, new TypeName("VCLib", "MainForm"), new TypeName(typeof(MainFormDefault).TypeHandle));
		StylesHolder.DefaultStyles = (StylesHolder)ServiceLocatorClient.GetItem("StandardListStyles");
		ServiceLocatorClient.AddMap(ServiceMap, new TypeName("VCLib", "StateDiagramHolder"), new TypeName(typeof(StateDiagramHolderDefault).TypeHandle));
		ServiceLocatorClient.AddMap(ServiceMap, new TypeName(ModuleAlias, "DictionariesClientModule"), new TypeName(typeof(DictionariesClientModuleStarter).TypeHandle));
		ServiceLocatorClient.AddMap(ServiceMap, new TypeName(ModuleAlias, "JurContractClientModule"), new TypeName(typeof(JurContractClientModuleStarter).TypeHandle));
		ServiceLocatorClient.AddMap(ServiceMap, new TypeName(ModuleAlias, "SuperAdminClientModule"), new TypeName(typeof(SuperAdminClientModuleStarter).TypeHandle));
		// LpuClientModule maps to SchetCreationModule and SchetReestrClientModule to
		// SchetExpertisePlugin, not to types with matching names.
		ServiceLocatorClient.AddMap(ServiceMap, new TypeName(ModuleAlias, "LpuClientModule"), new TypeName(typeof(SchetCreationModule).TypeHandle));
		ServiceLocatorClient.AddMap(ServiceMap, new TypeName(ModuleAlias, "ManagerClientModule"), new TypeName(typeof(ManagerClientModuleStarter).TypeHandle));
		ServiceLocatorClient.AddMap(ServiceMap, new TypeName(ModuleAlias, "LpuManagerClientModule"), new TypeName(typeof(LpuManagerClientModuleStarter).TypeHandle));
		ServiceLocatorClient.AddMap(ServiceMap, new TypeName(ModuleAlias, "PolicyClientModule"), new TypeName(typeof(PolicyModule).TypeHandle));
		ServiceLocatorClient.AddMap(ServiceMap, new TypeName(ModuleAlias, "SchetReestrClientModule"), new TypeName(typeof(SchetExpertisePlugin).TypeHandle));
		ServiceLocatorClient.AddMap(ServiceMap, new TypeName(ModuleAlias, "MedicalExpertiseClientModule"), new TypeName(typeof(MedicalExpertiseClientModuleStarter).TypeHandle));
		ServiceLocatorClient.AddMap(ServiceMap, new TypeName(ModuleAlias, "ExpertiseFiltersEditiorClientModule"), new TypeName(typeof(ExpertiseFiltersEditorClientModuleStarter).TypeHandle));
		ServiceLocatorClient.AddMap(ServiceMap, new TypeName(ModuleAlias, "SetTaxesClientModule"), new TypeName(typeof(SetTaxesClientModuleStarter).TypeHandle));
		ServiceLocatorClient.AddMap(ServiceMap, new TypeName(ModuleAlias, "MainOfficeClientModule"), new TypeName(typeof(MainOfficeClientModuleStarter).TypeHandle));
		ServiceLocatorClient.AddMap(ServiceMap, new TypeName(ModuleAlias, "AdministrationClientModule"), new TypeName(typeof(AdministrationClientModuleStarter).TypeHandle));
		ServiceLocatorClient.AddMap(ServiceMap, new TypeName(ModuleAlias, "MovementConfigClientModule"), new TypeName(typeof(MovementConfigClientModuleStarter).TypeHandle));
		ServiceLocatorClient.AddMap(ServiceMap, new TypeName(ModuleAlias, "InsuredManagementClientModule"), new TypeName(typeof(InsuredManagementClientModuleStarter).TypeHandle));
		ServiceLocatorClient.AddMap(ServiceMap, new TypeName(ModuleAlias, "PersonalContractsClientModule"), new TypeName(typeof(PersonalContractsClientModuleStarter).TypeHandle));
		ServiceLocatorClient.AddMap(ServiceMap, new TypeName(ModuleAlias, "ICPassportClientModule"), new TypeName(typeof(ICPassportClientModuleStarter).TypeHandle));
		ServiceLocatorClient.AddMap(ServiceMap, new TypeName(ModuleAlias, "ServicePolicyImportClientModule"), new TypeName(typeof(ServicePolicyImportClientModuleStarter).TypeHandle));
		// The empty ClientCommandUIHandler subclass is registered under this name.
		ServiceLocatorClient.AddMap(ServiceMap, new TypeName(ModuleAlias, "IDESClientCommandUIHandler"), new TypeName(typeof(ClientCommandUIHandler).TypeHandle));
	}

	/// <summary>
	/// Устанавливает в систему шрифты, поставляемые в каталоге приложения
	/// </summary>
	public override void InstallFonts()
	{
		string windowsFontsDirectory = FileUtils.GetWindowsFontsDirectory();
		string[] files = Directory.GetFiles(Path.GetDirectoryName(ClientApplication.GetEntryAssembly().Location), "*.ttf");
		// With no .ttf files, including after an earlier run deleted them all, nothing is
		// installed and no broadcast is posted.
		if (files.Length == 0)
		{
			return;
		}
		foreach (string fileFullName in files)
		{
			FileInfo fileInfo = new FileInfo(fileFullName);
			// A file listed but gone by now is skipped.
			if (!fileInfo.Exists)
			{
				continue;
			}
			string text = Path.Combine(windowsFontsDirectory, fileInfo.Name);
			// Overwrites any same-named file already in the fonts directory.
			File.Copy(fileInfo.FullName, text, true);
			// Drops the last four characters, the .ttf extension: Demo.ttf gets Demo.fot beside it
			// in the fonts directory.
			string text2 = Path.Combine(windowsFontsDirectory, string.Concat(fileInfo.Name.Substring(0, fileInfo.Name.Length - 4), ".fot"));
			NativeMethods.CreateScalableFontResource(0, text2, text, string.Empty);
			NativeMethods.AddFontResource(text2);
			// The family name comes from the first family loaded from the source file, read before
			// that file is deleted. The registry value is named "<family> (TrueType)" and holds
			// the bare file name. Writing under HKEY_LOCAL_MACHINE needs write access to that key;
			// without it SetValue throws and the remaining files are not processed.
			PrivateFontCollection privateFontCollection = new PrivateFontCollection();
			privateFontCollection.AddFontFile(fileInfo.FullName);
			string text3 = privateFontCollection.Families[0].Name;
			Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Fonts", string.Concat(text3, " (TrueType)"), fileInfo.Name, RegistryValueKind.String);
			// Deleting the source means each shipped font is installed only once.
			File.Delete(fileInfo.FullName);
		}
		// Posted once after the loop, not once per font.
		NativeMethods.PostMessage(NativeMethods.GetBroadcastHandle(), 29, IntPtr.Zero, IntPtr.Zero);
	}

	/// <summary>
	/// Both lifecycle overrides are empty and do not call the base implementations.
	/// </summary>
	public override void OnStartup()
	{
	}

	public override void OnShutdown()
	{
	}
}
