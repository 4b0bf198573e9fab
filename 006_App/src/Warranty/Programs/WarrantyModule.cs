/*
 * Registers dictionary menu links, declares the commands this module routes, runs those commands
 * and adds command links to forms. GetCommandRoutes pairs each command name with an entity name,
 * and ExecuteProcess branches on the same strings. "GenerateContractorService" copies selected LPU
 * services into a contractor price list. "COMMAND_OPEN_FORM" picks a form by the source object's
 * entity name, or, for an empty warranty program service, lets the user pick medical services to
 * add. Each branch ends by queuing a follow-up save or open-form process through
 * process.AddProcess instead of saving or showing forms itself, and DefineCommands offers the two
 * commands that need explicit menu links.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using GEst.Expression;
using RENVIFEN.Entities;
using VCLib.Client;
using VCLib.Common;
using VCLib.WinForms.Controls;

#endregion

namespace Warranty.Programs {
    using Lpu = App.Pricing.LpuPrice;
    using Filter = GEst.Expression.Condition;
    using WarrantyProgram = WarrantyPrograms.WarrantyProgram;
    using WarrantyProgramServiceModel = WarrantyProgramServices.WarrantyProgramService;
    using AdministratorRole = Contractors.LpuContractorService;
    public partial class WarrantyModule : ClientModule, ICommandHandler {
        /// <summary>
        /// Может ли пользователь работать с данным модулем.
        /// </summary>
        public static bool IsPassportModuleEnabled() {
            // Delegates entirely to the client's per-worker module permission check, keyed by the
            // scheme name and the module name given here.
            return RENVIFENClient.Information.CurrentWorkerCanUseModule("RENVIFEN", "ICPassportClientModule");
        }

        /// <summary>
        /// Builds the menu under a fresh link list created beneath rootLink. Two links are always
        /// added, and each of the other two is added only when its SystemParameters flag is set.
        /// eventParameters is not read.
        /// </summary>
        public override void RegisterDictionaries(ItemGroup rootLink, Hashtable eventParameters) {
            ItemGroup links = RENVIFENClient.Get.CreateAndGetLinkList(rootLink, "");
            DictionaryItem listLink = RENVIFENClient.CreateMenuListLink();
            listLink.PromptName = "Программы страхования";
            listLink.ParameterName = "RENVIFEN.WARRANTY_PROGRAM";
            // This is the only link here with IsListFormMenuLink set to false; every other link
            // sets it to true.
            listLink.IsListFormMenuLink = false;
            links.Add(RENVIFENClient.CreateInterfaceLink(ClientObjectType.MenuListItem, listLink));
            listLink = RENVIFENClient.CreateMenuListLink();
            listLink.PromptName = "Сотрудники";
            listLink.ParameterName = "RENVIFEN.WORKER";
            listLink.IsListFormMenuLink = true;
            InterfaceLink link = RENVIFENClient.CreateInterfaceLink(ClientObjectType.MenuListItem, listLink);
            links.Add(link);

            if (SystemParameters.NeurastheniaClinic) {
                listLink = RENVIFENClient.CreateMenuListLink();
                listLink.PromptName = "Страховая компания";
                listLink.ParameterName = "RENVIFEN.MAIN_INSURANCE_COMPANY";
                listLink.IsListFormMenuLink = true;
                link = RENVIFENClient.CreateInterfaceLink(ClientObjectType.MenuListItem, listLink);
                links.Add(link);
            }

            if (SystemParameters.NeurastheniaClinicNN) {
                listLink = RENVIFENClient.CreateMenuListLink();
                listLink.PromptName = "Филиал страховой";
                listLink.ParameterName = "RENVIFEN.INSURANCE_COMPANY";
                listLink.IsListFormMenuLink = true;
                // When the worker has a specialization, the link lists only the record whose ID
                // equals it; otherwise the link is unfiltered. GetWorkerSpecialization is called
                // twice, once for the null test and once for the value.
                if (RENVIFENClient.Information.GetWorkerSpecialization() != null) {
                    listLink.Filter = new Filter(FieldNames.ID,
                        new EntityValue(RENVIFENClient.Information.GetWorkerSpecialization(), null));
                }
                link = RENVIFENClient.CreateInterfaceLink(ClientObjectType.MenuListItem, listLink);
                links.Add(link);
            }

        }

        /// <summary>
        /// The base routes are kept and extended. ExecuteProcess compares against these exact
        /// command strings, so a route added here needs a matching branch there.
        /// </summary>
        public override List<LinkType> GetCommandRoutes() {
            List<LinkType> types = base.GetCommandRoutes();
            types.Add(new LinkType("GenerateContractorService", "RENVIFEN.LPU_SERVICE"));

            types.Add(new LinkType("COMMAND_OPEN_FORM", "RENVIFEN.WARRANTY_PROGRAM"));
            types.Add(new LinkType("COMMAND_OPEN_FORM", "RENVIFEN.WARRANTY_PROGRAM_SERVICE"));
            types.Add(new LinkType("COMMAND_OPEN_FORM", "RENVIFEN.LPU_PRICE"));
            types.Add(new LinkType("COMMAND_OPEN_FORM", "RENVIFEN.WORKER"));
            types.Add(new LinkType("COMMAND_OPEN_FORM", "RENVIFEN.INSURANCE_COMPANY"));

            return types;
        }

        /// <summary>
        /// Only the two command strings below are handled; any other command passes through without
        /// effect.
        /// </summary>
        public override void ExecuteProcess(Process process, ProcessOutput output) {
            FormContext sourceObject = process.GetSourceObject();
            string command = process.GetCommand();

            if (command == "GenerateContractorService") {
                // The process is marked unfinished before any early return, so every exit from
                // this branch leaves that state set.
                process.SetProcessFinished(false);

                // The "Objects" entry in process.Data works as a once-only guard. The first call
                // sets it, and any later call on the same process data returns here, so the
                // contractor prompt and the copy run once.
                if (process.Data.Get("Objects") != null) {
                    return;
                }

                process.Data.Set("Objects", true);

                // The list form parameters must exist and carry an Lpu in FilterValues; otherwise
                // the branch returns without doing anything.
                DictionaryItem parameters = process.Get("ListFormParametersParamName") as DictionaryItem;
                if (parameters == null) {
                    return;
                }

                Lpu lpu = parameters.FilterValues as Lpu;
                if (lpu == null) {
                    return;
                }

                // Builds the client object used as the contractor picker's filter. It holds
                // contract links whose contract contractor matches the Owner path at Level 1,
                // whose subject belongs to this Lpu's organization, and whose subject period
                // covers the report date.
                DataSession f = new DataSession();
                Path contractorPath = new Path(AddressRecord.Owner);
                contractorPath.Level = 1;
                f.Add(new Filter(new Path(ContractSubjectLinkLpuContract.Contract, LexemCodes.Contractor), contractorPath));
                f.Add(new Filter(new Path(ContractSubjectLinkLpuContract.Subject, LpuContractSubject.Lpu), new EntityValue(lpu.Organization, null)));
                //брать только действующие договора и договора на данную дату
                f.Add(new Filter(new Path(ContractSubjectLinkLpuContract.Subject, LpuContractSubject.StartDate), new ConstantValue(lpu.ReportDate.Date), Operator.LE));
                // Both bounds are inclusive and compare only the date part of ReportDate, so a
                // subject that starts or ends on the report day still qualifies.
                f.Add(new Filter(new Path(ContractSubjectLinkLpuContract.Subject, LpuContractSubject.EndDate), new ConstantValue(lpu.ReportDate.Date), Operator.GE));
                ClientObject lpu_cont = RENVIFENClient.CreateClientObject("RENVIFEN.CONTRACT_SUBJECT_LINK_LPU_CONTRACT", f);

                DictionaryItem findLink = RENVIFENClient.CreateMenuListLink();
                findLink.PromptName = "Выберите контрагента";
                findLink.ParameterName = "RENVIFEN.CONTRACTOR";
                findLink.Filter = lpu_cont;
                // If the user cancels, or the result is not an AddressRecord, the branch ends
                // before anything is changed.
                AddressRecord lpuContractor = RENVIFENClient.ShowFindForm(findLink) as AddressRecord;

                if (lpuContractor == null) {
                    return;
                }

                // Collects the ids of services already in this Lpu's price for the chosen
                // contractor. The HashSet collapses repeated rows and makes the duplicate test
                // below a set lookup.
                DataSession subjectFilter = new DataSession();
                subjectFilter.Add(new Filter(AssignPersonModel.Lpu, new EntityValue(lpu, null)));
                subjectFilter.Add(new Filter(AdministratorRole.contractorName, new EntityValue(lpuContractor, null)));

                ValueQuery service = new ValueQuery("RENVIFEN.LPU_CONTRACTOR_SERVICE", subjectFilter);
                service.ValueField = AdministratorRole.lpuServiceName;
                HashSet<Guid> serviceList = new HashSet<Guid>(service.GetRows().Select(i => (Guid)i[0]));

                // Only these four attributes are loaded for the selected services and then copied
                // into each new entry. A further field to copy must also be added here.
                AttributeSet attributes = new AttributeSet();
                attributes.Add(AssignPersonModel.Name);
                attributes.Add(AssignPersonModel.Code);
                attributes.Add(AssignPersonModel.Price);
                attributes.Add(AssignPersonModel.Unit);
                // The cached Lpu record receives the new entries and is the object saved at the
                // end, and its Session is passed to every new entry.
                Lpu lpuRecord = EntityCache.Get(lpu, null);

                Guid[] selectedIds = process.GetSelectedObjects<LpuService>(null).Select(i => i.Id.Value).ToArray();
                EntityQuery giveService = new EntityQuery("RENVIFEN.LPU_SERVICE", new Filter(AssignPersonModel.Id, new ConstantValue(selectedIds), Operator.IN));
                giveService.SetAttributes(attributes);

                foreach (LpuService lpu_subjLink in giveService.GetObjects()) {
                    // Services already linked to this contractor are skipped. For example, if A, B
                    // and C are selected and B is already present, only A and C are added, and
                    // repeating the command with the same selection adds nothing.
                    if (!serviceList.Contains(lpu_subjLink.Id.Value)) {
                        AdministratorRole service_subjLinkContext = new AdministratorRole(true, lpuRecord.Session);
                        lpu_subjLink.CopyValues(service_subjLinkContext, attributes, null);
                        service_subjLinkContext.LpuService = EntityCache.Get(lpu_subjLink, null);
                        service_subjLinkContext.Contractor = EntityCache.Get(lpuContractor, null);
                        lpuRecord.ContractorServices.Add(service_subjLinkContext);
                    }
                }
                // Nothing is persisted in this method; the new entries reach storage only through
                // the queued save process.
                process.AddProcess(EventUtils.CreateSaveProcess(lpuRecord));
                return;
            }


            if (command == "COMMAND_OPEN_FORM") {
                process.Get("Context");

                FormTemplate listClientObject = null;

                // The form is chosen by schema-qualified entity name. An unlisted type leaves
                // listClientObject null, so no form opens.
                string type = CommonTasks.GetEntityNameWithSchema(sourceObject.Get());
                switch (type) {
                    case "RENVIFEN.WARRANTY_PROGRAM":
                        listClientObject = new WarrantyProgramForm();
                        break;
                    case "RENVIFEN.WARRANTY_PROGRAM_SERVICE":
                        // A non-null source opens the service form. A null source instead leads to
                        // picking services for the program, and no form is opened in that case.
                        if (!sourceObject.IsNull()) {
                            listClientObject = new WarrantyProgramServiceForm();
                            break;
                        }
                        DictionaryItem parameters = process.Get("ListFormParametersParamName") as DictionaryItem;
                        if (parameters != null) {
                            object lpu = parameters.FilterValues;
                            // FilterValues must hold the warranty program's Guid here; any other
                            // value skips the picker.
                            if (lpu is Guid) {
                                Guid lpuGuid = (Guid)lpu;
                                // Matches program service rows of this program whose medical
                                // service equals the listed item's id at Level 1. Negate is set to
                                // true, so the picker offers the medical services not yet in the
                                // program.
                                DataSession programFilter = new DataSession();
                                programFilter.Add(new Filter(WarrantyProgramServiceModel.WarrantyProgramField, new ConstantValue(lpuGuid)));
                                Path servicePath = new Path(ProcessItem.Id);
                                servicePath.Level = 1;
                                programFilter.Add(new Filter(WarrantyProgramServiceModel.MedicalServiceField, servicePath));
                                ClientObject m = RENVIFENClient.CreateClientObject("RENVIFEN.WARRANTY_PROGRAM_SERVICE", programFilter);
                                m.Negate = true;

                                DictionaryItem findLink = RENVIFENClient.CreateMenuListLink();
                                findLink.IsListFormMenuLink = true;
                                findLink.ParameterName = "RENVIFEN.MEDICAL_SERVICE";
                                findLink.MultiSelect = true;
                                findLink.PromptName = "Выберите услуги";
                                findLink.Filter = m;
                                SelectedGroup services = RENVIFENClient.ShowSelectForm(findLink);
                                // Each picked service becomes a new entry in the program's
                                // Services. The program is saved through a queued process, and an
                                // empty selection changes nothing.
                                if (services.GetRecordsCount() > 0) {
                                    WarrantyProgram warp = WarrantyProgram.Get(lpuGuid, null);
                                    foreach (ProcessItem service in services) {
                                        ((WarrantyProgramServiceModel)warp.Services.AddNew()).MedicalService = service;
                                    }
                                    process.AddProcess(EventUtils.CreateSaveProcess(warp));
                                }
                            }
                        }
                        break;
                    case "RENVIFEN.LPU_PRICE":
                        // The price and service collections are loaded on the source, which is
                        // then made editable before the price form opens with it.
                        AttributeSet priceAttributes = new AttributeSet();
                        priceAttributes.Add(Lpu.Prices);
                        priceAttributes.Add(Lpu.Services);
                        sourceObject.SetAttributes(priceAttributes);
                        sourceObject.SetReadOnly(false);
                        listClientObject = new LpuPriceForm();
                        break;
                    case "RENVIFEN.WORKER":
                        listClientObject = new WorkerForm();
                        break;
                    case "RENVIFEN.INSURANCE_COMPANY":
                        listClientObject = new InsuranceCompanyForm();
                        break;
                }

                // The source is attached to the form before the open-form process is queued, so
                // the form opens bound to it.
                if (listClientObject != null) {
                    listClientObject.SetSource(sourceObject);
                    process.AddProcess(EventUtils.CreateProcess("COMMAND_OPEN_FORM", listClientObject));
                }


                // Reached whatever case ran, including those that opened no form.
                process.SetProcessFinished(false);
            }
        }

        /// <summary>
        /// LpuService objects get the copy command and nothing else. Only
        /// WarrantyProgramServiceModel objects in the "ChildList" placement get a context-menu
        /// delete command. Every other object or placement gets no links, and commandMenu is not
        /// read.
        /// </summary>
        public void DefineCommands(ItemGroup link, FormContext obj, string pName, FormCommandTarget commandMenu) {
            if (obj is LpuService) {
                RENVIFENClient.AddCommandLink(link, CommandUtils
                    .CreateCommandLink("Скопировать услуги в прайс контрагента", "GenerateContractorService"));
                return;
            }

            if (!(obj is WarrantyProgramServiceModel)) {
                return;
            }

            if (pName == "ChildList") {
                RENVIFENClient.AddCommandLink(link, CommandUtils
                    .CreateCommandLink(FormContext.DeleteCommand, "COMMAND_DELETE", CommandPlacement.ContextMenu),
                    "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
            }
        }
    }
}
