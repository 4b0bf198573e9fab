// Names under which the client core of 006_App/007_App reaches the client stand-ins of
// stubs/Client and the project's module classes: the entity as a form's context,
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
// Names under which the App forms of 006_App reach the entity classes.
global using CompareOperator = VCLib.Expressions.CompareKind;
global using PolicyCategoryColumn = App.Policies.PolicyCategory;
global using BaselineExaminationEntity = App.Examinations.BaselineExamination;
global using ContractSubjectLinkLpuEntity = App.ContractSubjects.ContractSubjectUnit;
global using ContractProgramEntity = Insurance.ContractPrograms.ContractProgram;
global using ContractSubjectLinkLpuContractEntity = ContractSubjectLinks.ContractSubjectLinkLpuContract;
// Names of the vendor's expression layer that the insurance client's forms use without a using line.
global using Lexem = GEst.Expression.Lexem;
// The criteria entities (008_App) under the names the criteria forms give them.
global using ActItemCriteria = CriteriaGroups.CriteriaGroup;
global using ActItemCriteriaItem = CriteriaItems.CriteriaItem;
global using ActItemCriteriaCode = CriteriaItemCodes.CriteriaItemCode;
global using ActItemCriteriaLexem = CriteriaLexems.CriteriaItemLexem;
// The contract program (008_App) under the names the contract program card gives it.
global using ProgramDataSet = Insurance.ContractPrograms.ContractProgram;
global using ProgramRecord = Insurance.ContractPrograms.ContractProgram;
global using AddressItem = AddressModel.AddressEntity;
// Names under which the forms of 006_App reach the entity classes.
global using LpuGroup = LpuGroups.LpuGroup;
global using LpuDoctor = App.LpuDoctors.LpuDoctor;
global using InsuredContactFormModel = Ides.Insurance2.InsuredContact;
global using ExceptionFormRecord = Exceptions.ExceptionRecord;
global using EntityDescriptor = Definitions.EntityDefinition;
global using AttributeContext = VCLib.Client.AttributeContext;
global using MovementTypeResources = App.MovementTypes.MovementType;
global using ControlResources = App.Ides.Rules.SumMovementRule;
global using ListViewSettings = GEst.UI.ListViewSettings;
global using DictionaryItem = VCLib.Client.DictionaryItem;
// Names under which the client forms reach the entities and stand-ins.
global using PaymentRecord = Payments.Payment;
global using CodeTemplate = VCLib.Client.ClientModuleBase;
global using AppEntry = VCLib.Client.ClientModuleStarter;
global using DynamicForm = VCLib.Client.ParametersHolder;
global using InsuranceFormField = VCLib.Client.Mediator;
// Names under which the dictionary forms of 006_App (TreeForms/HierarchyTreeForm, Pages/CommandPage)
// reach the client stand-ins: the menu entries and groups, the error handler, the entity
// query and its conditions, the collections and fields of an entity, and the page of an entity's list.
global using ItemGroup = VCLib.Client.ItemGroup;
global using ItemEntry = VCLib.Client.ItemEntry;
global using ExceptionHandler = VCLib.Client.ExceptionHandler;
global using EntityQuery = QueryModel.EntityQuery;
global using DataSession = GEst.Expression.DataSession;
global using GroupOperator = Filters.GroupOperator;
global using EqualCondition = GEst.Expression.EqualCondition;
global using ConstantExpression = VCLib.Expressions.ConstantExpression;
global using ObjectExpression = GEst.Expression.ObjectExpression;
global using EntityList = Acts.EntityList;
global using ObjectField = AttributeChoices.ObjectField;
global using ItemsPageBase = GEst.UI.ItemsPageBase;
global using ProcessEventArgs = GEst.UI.ProcessEventArgs;
global using EditForms = GEst.UI.EditForms;
global using LogicalOperator = Filters.GroupOperator;
global using SessionInfo = ServiceLocator.SessionInfo;
global using ErrorReporter = GEst.UI.ErrorReporter;
global using DataFormTemplate = VCLib.Client.DataFormTemplate;
// Names under which the policy files of 006_App reach the stand-ins; the
// comparison of a condition is the one of VCLib.Expressions.
global using CompareOperation = VCLib.Expressions.CompareKind;
global using CompareMode = Comparisons.CompareMode;
global using UserAddEventArgs = GEst.UI.UserAddEventArgs;
global using InsuredPerson = Insurance2.Insured;
global using GroupOperation = Filters.GroupOperator;
// Names under which the LPU's schet creation module and its forms (006_App) reach the
// entity classes of 008_App, the keys of the record card and the vendor types they name otherwise
//.
global using INSURANCE_COMPANY = Insurance6.InsuranceCompany;
global using SCHET_ZAP = bg.BillingRecord;
global using UN_LPU = App.Lpus.Lpu2;
global using LPU_DOCTOR = App.LpuDoctors.LpuDoctor;
global using LPU_NURSE = LpuNurses.LpuNurse;
global using EntityAttribute = Columns.ColumnKey;
global using MenuItemStyle = VCLib.Client.ItemDisplayStyle;
global using ItemEntity = App.Items.ItemEntity;
global using ItemResultsEntity = IdesItems.ItemRejectedByHand;
global using QueryBase = QueryModel.QueryBase;
// Names under which the contracts module of 006_App reaches the stand-ins:
// the comparison operator, the attribute of a path, the list filter builder and the menu command.
global using CompareOp = VCLib.Expressions.CompareKind;
global using EntityField = __n311cf7ddb24ca552cab15fc6.AttributeKey;
global using LexemBuilder = VCLib.Expressions.LexemBuilder;
global using CommandEntry = CommandItems.CommandItem;
// The obfuscated namespaces under which the contract program filter and agreement forms name the
// attribute set, the attribute request, the filter group and the list filter builder.
global using __n799251cb9052bd1c2a4a0346 = Attributes;
global using __n1a68225687350a0b83e0f256 = VCLib.Client;
global using __nd72f9f271c62ce3d45b0acab = GEst.Expression;
global using __nf81204200b9c287e73c95d6f = VCLib.Expressions;
global using __neb998457d1486e50d06703ee = GEst.UI;
// Names under which the medical act and expertise files reach types written once elsewhere.
global using ConstantValue = GEst.Expression.ConstantValue;
global using Violation = Billing.MedicalRequestItem;
global using IAttribute = Columns.ColumnKey;
// Names under which the movement types module of 006_App reaches the
// stand-ins and entity classes.
global using EntityRecord = VCLib.Common.EntityRecord;
global using RestTypeResources = App.RestTypes.RestType;
// Names under which the LPU contract editor of 006_App reaches the stand-ins:
// a node of an attribute path is an attribute key.
global using PathNode = __n311cf7ddb24ca552cab15fc6.AttributeKey;
// The contract unit editor's list of column paths.
global using PathList = VCLib.Entities.PathList;
global using PersistMode = VCLib.Common.PersistMode;
// Names under which the schet register's summary form and the insured's case form (006_App)
// reach the column keys, the schet act's class and the vendor namespace of the persist modes.
global using EntityColumn = Columns.ColumnKey;
global using SchetActEntity = Billing4.SchetAct;
global using __n3871f74f8d2cbcede656d667 = VCLib.Common;
// Names under which the medical expertise files reach types written once elsewhere.
global using PatientCase = App.Billing.Claims.BillingCase;
global using MedicalInstitution = App.Lpus.Lpu2;
global using MedicalActForm = MedicalActs2.MedicalActForm;
global using NullValue = GEst.Expression.NullValue;
global using CostCorrectionForm = Treatment.ManualAdjustment.ManualAdjustmentForm;
global using ViolationDescriptionForm = Treatment.MedicalDescription.MedicalDescriptionForm;
global using MedicalExpertiseForm = MedicalExpertise.ExpertiseForm;
global using SelectMedicalExpertiseForm = LpuItems.ReestrSelectForm;
global using MedicalExpertiseSchetForm = MedicalExpertise.Invoices.ExpertiseInvoiceForm;
global using MedicalRequestForm = ErrorDisplay.RequestItemsForm;
global using BoundKind = GEst.UI.BoundKind;
global using QueryExpression = GEst.UI.QueryExpression;
global using EqualCriteria = VCLib.Expressions.EqualCriteria;
// Names under which the contract forms of 006_App (the trustee payment list and picker, the
// program list, the LPU contract page, the sub-contract's program form) reach the project's entity classes
// and the vendor stand-ins.
global using TrusteeRecord = Ides.Scheduling.ScheduledPayment;
global using PaymentListRecord = PaymentSchedules.PaymentSchedule;
global using ProceedingsRecord = Ides.Agreements.Agreement2;
global using TrusteePayment = Ides.Trustee.TrusteePayment;
global using EntityProperty = __n311cf7ddb24ca552cab15fc6.AttributeKey;
global using FilterCondition = VCLib.Expressions.FilterCondition;
global using ClientActions = GEst.UI.ClientActions;
global using EntityEditor = GEst.UI.EntityEditor;
global using ContractorEmployee = Contractors3.ContractorInfoEntity;
global using ProgramInfoRecord = Ides.Insurance.ProgramInfo;
global using ProgramEntity = Insurance.ContractPrograms.ContractProgram;
global using ConditionJoin = Filters.GroupOperator;
global using SortList = VCLib.Common.Collections.SortList;
global using SortItem = VCLib.Common.Collections.SortItem;
global using LogicalOperation = Filters.GroupOperator;
// Names under which the forms of 006_App reach the vendor print layout and path chooser.
global using TableMetadata = VCLib.Printing.TableMetadata;
global using LinkColumnInfo = VCLib.Printing.LinkColumnInfo;
global using ExpressionFields = VCLib.Printing.ExpressionFields;
global using ExpressionSession = GEst.Expression.ExpressionSession;
global using DataBinder = VCLib.WinForms.DataBinder;
// Names under which the files (personal contracts, warranty, super admin, profiles,
// report dialogs) reach the vendor stand-ins of stubs/: the other name of the
// client library's namespace, and an element of an attribute path.
global using RaldaVia = VCLib;
global using PathElement = __n311cf7ddb24ca552cab15fc6.AttributeKey;
global using UserListModel = GEst.UI.UserListModel;
global using InterfaceLink = VCLib.Client.ItemEntry;
global using ReportExportRecord = Insurance3.InsuredPolicyTran;
// Names under which the schet-register selection form (LpuItems/ReestrSelectForm) reaches types.
global using ProcessListEventArgs = GEst.UI.ProcessEventArgs;
global using ReestrItem = Billing.Expertise.Schet.MedicalExpertiseSchet;
global using ArgumentList = GEst.Expression.ArgumentList;
global using FunctionNode = GEst.Expression.FunctionNode;
global using ArithmeticNode = GEst.Expression.ArithmeticNode;
global using ComparisonKind = GEst.DataModel.ComparisonKind;
// Names under which the LPU case card (006_App/src/PolicyAccountForms) reaches the vendor
// stand-ins: the attribute key, the condition group's kind, the inner-condition interface, the binary
// operation and the exists condition.
global using AttributeField = __n311cf7ddb24ca552cab15fc6.AttributeKey;
global using GroupKind = Filters.GroupOperator;
global using NestedCondition = GEst.Expression.NestedCondition;
global using BinaryOperation = __n6d4b1d43b6e9182a2aee6d25.eabf172a7b8f465e9c5100e7f1aafa72;
global using ExistsCondition = GEst.DataModel.ExistsCondition;
// Names under which the warranty program page and the referral attach form of 006_App reach
// the vendor stand-ins.
global using NotificationHelper = GEst.UI.NotificationHelper;
global using SelectionDialog = GEst.UI.SelectionDialog;
