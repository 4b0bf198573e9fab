// Names under which the client core of 006_App/007_App (helper c7) reaches the client stand-ins of
// stubs/Client and the project's module classes (PLAN.md, Names): the entity as a form's context,
// the data form, the obfuscated namespaces of the client module system, the other names of the
// command stage, command route, menu group and command handler, and the client module classes
// under the starter names that IdesModule maps.
global using FormContext = VCLib.Entities.EntityData;
global using FormTemplate = VCLib.Client.VCLibDataForm;
global using ab276cff4cc6487d83d685fb29947029 = VCLib.Client;
global using df2d0052ed17419bb89ff5a157951f1f = VCLib.Client;
global using __nba2bde50155b5d580e3138aa = VCLib.Client;
global using __n0a3030a3167f0c28f010b641 = VCLib.Client;
global using StepResult = VCLib.Client.CommandStage;
global using HandlerResult = VCLib.Client.CommandStage;
global using ProcessEventKind = VCLib.Client.CommandStage;
global using CommandSource = VCLib.Client.CommandStage;
global using EventTargets = VCLib.Client.CommandRoute;
global using LocalActionDescriptor = VCLib.Client.CommandRoute;
global using CommandDescriptor = VCLib.Client.CommandRoute;
global using LinkType = VCLib.Client.CommandRoute;
global using CommandBar = VCLib.Client.ItemGroup;
global using RequestContext = VCLib.Client.ItemGroup;
global using CommandTarget = VCLib.Client.FormCommandTarget;
global using ICommandProvider = VCLib.Client.ICommandHandler;
global using MainFormDefault = Ides.Forms.MainForm;
global using DictionariesClientModuleStarter = Ides.Dictionaries.DictionariesModule;
global using SelectedGroup = VCLib.Client.SelectedGroup;
global using ProcessItem = App.MedicalServices.MedicalService;
global using AddressRecord = Contractors2.Contractor;
global using ContractFormContext = App.Persons.IndividualPerson;
global using TableBinding = __n490ce35acef5a6e840cd261a.TableBinding;
global using ProcessCommand = CommandItems.CommandItem;
global using SuperAdminClientModuleStarter = Ides.SuperAdmin.SuperAdminModule;
global using LpuManagerClientModuleStarter = Ides.Processes.LpuManager.LpuManagerModule;
global using SetTaxesClientModuleStarter = Ides.Processes.SetTaxes.SetTaxesModule;
global using InsuredManagementClientModuleStarter = Ides.Processes.UniteObjects.UniteObjectsModule;
global using ServicePolicyImportClientModuleStarter = Ides.Processes.ServicePolicyImport.ServicePolicyImportModule;
global using ExpertiseSchetItem = VCLib.Entities.EntityData;
global using DirectionRecord = App.Billing.Claims.BillingCase;
global using JurContractClientModuleStarter = Ides.Contracts.ContractCommands;
global using ManagerClientModuleStarter = Ides.Directions.DirectionsModule;
global using MedicalExpertiseClientModuleStarter = IdesClient.MedicalExpertiseModule;
global using ExpertiseFiltersEditorClientModuleStarter = Ides.MedicalExpertise.ExpertiseModule;
global using MainOfficeClientModuleStarter = Ides.Lexems.ContractSubjectModule;
global using AdministrationClientModuleStarter = Ides.Administration.AdministrationModule;
global using MovementConfigClientModuleStarter = Ides.Processes.MovementTypes.MovementTypesModule;
global using PersonalContractsClientModuleStarter = Ides.Processes.PersonalContracts.PersonalContractsModule;
global using ICPassportClientModuleStarter = Warranty.Programs.WarrantyModule;
