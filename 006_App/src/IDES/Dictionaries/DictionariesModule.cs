/*
 * A client module that adds the regional dictionary lists to the dictionary menu and handles the
 * processes those lists raise: opening a list's edit form, creating a medical service and
 * assigning a service group to marked records. RegisterDictionaries has to run before anything
 * else, because it registers this instance as the handler for COMMAND_OPEN_FORM on each list name
 * and for the CreateMedService and SetMedServiceGroup processes, and that is how ExecuteProcess
 * receives them later. ExecuteProcess switches on the process name, and for forms it switches
 * again on the context's definition name. DefineCommands adds matching toolbar commands for a
 * fixed set of lists, so the command names it uses have to match the process names that
 * ExecuteProcess handles.
 */
using System;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using System.Windows.Forms;
using MedicalServiceGroupUi;
using TreeForms;

namespace Ides.Dictionaries
{
    class DictionariesModule : ClientModule, ICommandHandler
    {
        /// <summary>
        /// Availability depends only on the permission for the key built from "IDES" and
        /// "DictionariesClientModule", with no administrator bypass, unlike IsMainOfficeAvailable
        /// in ContractSubjectModule.
        /// </summary>
        public static bool IsAvailable() => ModuleManager.CheckPermission(ModuleManager.GetModuleKey("IDES", "DictionariesClientModule")); 

        //Добавляем команды для отображения списков справочников регионального уровня
        public override void RegisterDictionaries(ItemGroup group, System.Collections.Hashtable parameters)
        {
            // Both groups get empty captions, and addressGroup is created from mainGroup, so the
            // address lists sit under it rather than beside it.
            var mainGroup = group.CreateMenuItem("");
            var addressGroup = mainGroup.CreateMenuItem("");
            // Every menu entry is built the same way: a DictionaryItem naming the list, passed
            // through two DataLayer calls and cast to ItemEntry. The order of the Add calls sets
            // the order of entries within each group.
            mainGroup.Add((ItemEntry)DataLayer.ahi.idz(DataLayer.um.gzq(new DictionaryItem { 
                DisplayName = "Филиалы", 
                ListName = "IDES.INSURANCE_COMPANY", 
                IsExpandable = true 
            })));
            // The address lists, from country down to street, go into addressGroup in that order,
            // which follows how each level is contained in the one before it.
            addressGroup.Add((ItemEntry)DataLayer.ahi.idz(DataLayer.um.gzq(new DictionaryItem { 
                DisplayName = "Страны", 
                ListName = "IDES.COUNTRY", 
                IsExpandable = true
            })));
            addressGroup.Add((ItemEntry)DataLayer.ahi.idz(DataLayer.um.gzq(new DictionaryItem { 
                DisplayName = "Регионы", 
                ListName = "IDES.REGION", 
                IsExpandable = true
            })));
            addressGroup.Add((ItemEntry)DataLayer.ahi.idz(DataLayer.um.gzq(new DictionaryItem
            {
                DisplayName = "Районы",
                ListName = "IDES.RAJON",
                IsExpandable = true
            })));
            
            addressGroup.Add((ItemEntry)DataLayer.ahi.idz(DataLayer.um.gzq(new DictionaryItem
            {
                DisplayName = "Города",
                ListName = "IDES.CITY",
                IsExpandable = true
            })));
            addressGroup.Add((ItemEntry)DataLayer.ahi.idz(DataLayer.um.gzq(new DictionaryItem
            {
                DisplayName = "Районы городов",
                ListName = "IDES.DISTRICT",
                IsExpandable = true
            })));
            addressGroup.Add((ItemEntry)DataLayer.ahi.idz(DataLayer.um.gzq(new DictionaryItem
            {
                DisplayName = "Административные районы города",
                ListName = "IDES.POLITICAL_DISTRICT",
                IsExpandable = true
            })));
            addressGroup.Add((ItemEntry)DataLayer.ahi.idz(DataLayer.um.gzq(new DictionaryItem
            {
                DisplayName = "Улицы",
                ListName = "IDES.STREET",
                IsExpandable = true
            })));
            // The remaining lists are added to mainGroup again, alongside the branch entry added
            // first.
            mainGroup.Add((ItemEntry)DataLayer.ahi.idz(DataLayer.um.gzq(new DictionaryItem
            {
                DisplayName = "Контрагенты",
                ListName = "IDES.CONTRACTOR",
                IsExpandable = true
            })));
            mainGroup.Add((ItemEntry)DataLayer.ahi.idz(DataLayer.um.gzq(new DictionaryItem
            {
                DisplayName = "Реестр экспертов качества медицинской помощи ",
                ListName = "IDES.F004_EXPERT",
                IsExpandable = true

            })));
            mainGroup.Add((ItemEntry)DataLayer.ahi.idz(DataLayer.um.gzq(new DictionaryItem
            {
                DisplayName = "Классификатор причин отказа в оплате медицинской помощи",
                ListName = "IDES.F014_DENY_REASON",
                IsExpandable = true

            })));
            mainGroup.Add((ItemEntry)DataLayer.ahi.idz(DataLayer.um.gzq(new DictionaryItem
            {
                DisplayName = "Ошибки экспертизы",
                ListName = "IDES.EXPERTISE_ERROR",
                IsExpandable = true

            })));
            //Команда для показа формы ул
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.STREET", this);
            //Команда для открытия формы для справочника IDES.CITY
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.CITY", this);
            //Команда для открытия формы для справочника IDES.RAJON
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.RAJON", this);
            //Команда для открытия формы для справочника IDES.REGION
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.REGION", this);
            //Команда для открытия формы для справочника IDES.COUNTRY
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.COUNTRY", this);
            //Команда для открытия формы для справочника IDES.DISTRICT
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.DISTRICT", this);
            //Команда для открытия формы для справочника IDES.POLITICAL_DISTRICT
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.POLITICAL_DISTRICT", this);
            //Команда для открытия формы исключения
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.EXCEPTION", this);
            //Команда для открытия формы условия исключения
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.EXCEPTION_CONDITION", this);
            //Команда для открытия формы контрагента
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.CONTRACTOR", this);
            //Команда для открытия формы для справочника IDES.INSURANCE_COMPANY
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.INSURANCE_COMPANY", this);
            //Команда для открытия формы для справочника IDES.F004_EXPERT
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.F004_EXPERT", this);
            //Команда для открытия формы для справочника IDES.F014_DENY_REASON
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.F014_DENY_REASON", this);
            //Команда для открытия формы для справочника IDES.EXPERTISE_ERROR
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.EXPERTISE_ERROR", this);
            //Команда для создания новой услуги МЭСЭК
            DataLayer.ahj.ieb(__nf26475860db5c2db62d69293.__nf46e40d18a0ebee91787480f.__n9e15ae2cd2e287f7c12f7e68, "CreateMedService", null, this);

            //Команда для открытия формы для справочника IDES.DEPARTMENT
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.DEPARTMENT", this);

            //Команда для установки группы услуг
            DataLayer.ahj.ieb(__nf26475860db5c2db62d69293.__nf46e40d18a0ebee91787480f.__n9e15ae2cd2e287f7c12f7e68, "SetMedServiceGroup", null, this);

            //Команда для открытия формы VCLib.DATAFORM_TEMPLATE
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "VCLib.DATAFORM_TEMPLATE", this);

            //Подключаем иерархическую форму списка для справочника IDES.CONTRACTOR
            ClientApplication.RegisterListForm("IDES.CONTRACTOR", typeof(HierarchyTreeForm));
        }

        //Вызываем соответствующие формы в зависимости от кода процесса
        public override void ExecuteProcess(VCLib.Common.Process process, VCLib.Common.ProcessOutput output)
        {
            //Код выполняемого процесса
            string processCode = process.Name;

           // A process name not matched here is left untouched, and the completion call is not
           // made for it.
           switch (processCode)
            {
                // The dialog is shown modally over the main window, and only an OK result leads to
                // the stored procedure call. The completion call after the if block runs whether
                // the user accepted or cancelled.
                case "CreateMedService":
                    //Запустить процесс формы создания новой услуги МЭСЭК
                    var groupForm = DataLayer.ato.jgm();
                
                    //Если услуга добавилась, то сохранить ее
                    if (groupForm.ShowDialog(ClientApplication.MainWindow) == DialogResult.OK)
                    {
                        // The Hashtable keys must match the procedure's parameter names. The three
                        // texts are sent exactly as typed, so an empty box gives an empty string
                        // rather than NULL. @Group gets DBNull.Value when jgp returns null for the
                        // form and the returned object's Key otherwise.
                        const string procedureName = "sp_AddMedicalService";
                       

                        //СОздать набор параметров
                        System.Collections.Hashtable parameters = new System.Collections.Hashtable();
                        //Услуга
                        parameters["@Code"] = groupForm.CodeTextBox.Text;
                        //Название
                        parameters["@Name"] = groupForm.NameTextBox.Text;
                        //Конкретно
                        parameters["@Specific"] = groupForm.DescriptionTextBox.Text;
                        //Группа
                        DataLayer.Singleton002.gtw(parameters, "@Group", (DataLayer.atp.jgp(groupForm) == null)? DBNull.Value : (object) DataLayer.atp.jgp(groupForm).Key);

                        //Выполнить хранимую процедуру 
                        VCLib.Server.StoredProcedure.Execute(procedureName, parameters);
                    }

                    //Помещаем процесс в завершенное состояние
                    DataLayer.Singleton317.ieh(process, false);
                    break;
                // The completion call comes first, so this process is closed even if the user
                // later cancels the group choice.
                case "SetMedServiceGroup":
                    DataLayer.Singleton317.ieh(process, false);

                    // The flag lives on the root process and is read as a nullable bool, so a flag
                    // that was never set reads as null and counts as not set. Once it is true, any
                    // further SetMedServiceGroup under the same root exits at once, and no code
                    // here resets it.
                    var flagName = "implemented";

                    var rootProcess = DataLayer.aor.ivu(process);

                    //Если флаг уже был установлен - выходим
                    if (((bool?)rootProcess[flagName]) == true)
                        break;

                    //Устанавливаем флаг, что данная операция выполняется
                    rootProcess[flagName] = true;
                   
                    //1 Запросим группу услуг
                    var filter1 =
                    new DictionaryItem() { 
                        DisplayName = "Выберите Группу", 
                        ListName = "IDES.MEDICAL_SERVICE_GROUP", 
                        IsExpandable = false 
                    };

                    // The picker lists IDES.MEDICAL_SERVICE_GROUP with IsExpandable false. The
                    // as-cast turns any result that is not a SelectedGroup into null, which ends
                    // the handler with the flag still set.
                    var selectFilter = DataLayer.ResizeMode.ihj(filter1, true) as SelectedGroup;
                    
                    //Если пользователь ничего не выбрал, выходим
                    if (selectFilter == null) break;

                    // Only the item at index 0 of the selection is used. Its Entity becomes the
                    // new group value, and that value is null if the item is not present.
                    var selectedMedService = (ProcessContext)DataLayer.qq.gpy(selectFilter, 0);

                    //Создаем пустой процесс для сохранения услуг

                    var services = new Process("BLANK_PROCESS");

                    //Устанавливаем выбранную группу для каждой отмеченной услуги
                    foreach (VCLib.Common.Process childProcess in rootProcess)
                    {
                        // Children whose Value is not a ProcessItem are skipped. Each remaining
                        // child gets MedicalServiceGroup set on its record and its own SaveEntity
                        // subprocess.
                        var processInput = childProcess.Value as ProcessItem;
                        
                        if (processInput != null)
                        {
                            processInput.Record.GetValue("MedicalServiceGroup").Value = selectedMedService?.Entity;
                            services.AddSubprocess(new Process("SaveEntity", processInput));
                        }
                        
                    }

                    // All the saves run as children of one BLANK_PROCESS container. For example,
                    // three marked records plus one child of another kind give three SaveEntity
                    // subprocesses.
                    ClientApplication.RunSaveProcess(services);
                    
                    //Устанавливаем флаг, что данная операция выполняется
                    rootProcess[flagName] = true;


                    break;

                // The call with "Context" comes before the cast. The cast of process.Value to
                // FormContext throws InvalidCastException if the value is some other type.
                case "COMMAND_OPEN_FORM":
                    DataLayer.ButtonShape.iez(process, "Context");
                    var formContext = (FormContext)process.Value;
                    FormTemplate form = null;

                    //Выбор формы по имени таблицы
                    switch (formContext.Definition.Name)
                    {
                        // If the definition name matches none of these cases, form stays null and
                        // nothing opens, but the process is still completed below.
                        case "VCLib.DATAFORM_TEMPLATE":
                            form = DataLayer.ats.jgv();
                            break;
                        case "IDES.STREET":
                            form = DataLayer.att.jgx();
                            break;
                        case "IDES.CITY":
                            form = DataLayer.atu.jgz();
                            break;
                        case "IDES.RAJON":
                            form = DataLayer.atv.jhb();
                            break;
                        case "IDES.REGION":
                            form = DataLayer.atw.jhd();
                            break;
                        case "IDES.COUNTRY":
                            form = DataLayer.atx.jhf();
                            break;
                        case "IDES.DISTRICT":
                            form = DataLayer.aty.jhh();
                            break;
                        case "IDES.POLITICAL_DISTRICT":
                            form = DataLayer.atz.jhj();
                            break;
                        case "IDES.EXCEPTION":
                            form = DataLayer.ajn.ijm();
                            break;
                        case "IDES.EXCEPTION_CONDITION":
                            form = DataLayer.ajo.ijo();
                            break;
                        // IDES.INDIVIDUAL_PERSON shares the contractor branch. Which of the two
                        // templates is used depends on a type test of the context against
                        // ContractFormContext.
                        case "IDES.INDIVIDUAL_PERSON":
                        case "IDES.CONTRACTOR":
                            form = ((AddressRecord)(object)formContext is ContractFormContext) ? DataLayer.aua.jhl() : DataLayer.aub.jhn() as FormTemplate;
                            break;
                        case "IDES.INSURANCE_COMPANY":
                            form = DataLayer.atm.jgi();
                            break;
                        // F004_EXPERT, F014_DENY_REASON, EXPERTISE_ERROR and DEPARTMENT all get
                        // the form from the same aht.ifd call.
                        case "IDES.F004_EXPERT":
                            form = DataLayer.aht.ifd();
                            break;
                        case "IDES.F014_DENY_REASON":
                        form = DataLayer.aht.ifd();
                        break;
                        case "IDES.EXPERTISE_ERROR":
                            form = DataLayer.aht.ifd();
                            break;
                        case "IDES.DEPARTMENT":
                            form = DataLayer.aht.ifd();
                            break;
                    }

                    //Если форму удалось идентифицировать, открываем ее
                    if (form != null)
                    {
                        // The context has to be attached before the form is wrapped in the child
                        // COMMAND_OPEN_FORM process, so the form opens on the right list.
                        form.Context = formContext;
                        process.AddSubprocess(new Process("COMMAND_OPEN_FORM", form));
                    }

                    //Помещаем процесс в завершенное состояние
                    DataLayer.Singleton317.ieh(process, false);
                    break;
            }
        }

        //Добавляем команды в проводник
        public void DefineCommands(ItemGroup commands, FormContext context, string commandName, FormCommandTarget target)
        {
            
            // Records whether the current list is one that received the group commands. Only then
            // do the non-administrator calls below run.
            var isNeedMemnu = false;

            // This set is not the same as the menu lists: it adds IDES.MEDICAL_SERVICE and
            // IDES.LPU and leaves out IDES.CONTRACTOR and IDES.INSURANCE_COMPANY.
            switch (context.DataName)
            {

                case "IDES.STREET":
                case "IDES.CITY":
                case "IDES.RAJON":
                case "IDES.REGION":
                case "IDES.COUNTRY":
                case "IDES.DISTRICT":
                case "IDES.POLITICAL_DISTRICT":
                case "IDES.EXCEPTION":
                case "IDES.EXCEPTION_CONDITION":
                case "IDES.F004_EXPERT":
                case "IDES.F014_DENY_REASON":
                case "IDES.DEPARTMENT":                   
                case "IDES.EXPERTISE_ERROR":
                case "IDES.MEDICAL_SERVICE":
                case "IDES.LPU":
                
                    // The command name "SetMedServiceGroup" must equal the process name handled in
                    // ExecuteProcess. The icon is loaded as an embedded resource from the
                    // VCLib.Client assembly.
                    DataLayer.Singleton350.igt(commands, DataLayer.anw.itm("Установить группу услуг", "SetMedServiceGroup", default(__na37ec500340a82078b6c7825.__n60605d6aeabce34fc1588e11)), "VCLib.Client", "VCLib.Client.Resources.green_list.ico");
                    // Only the medical service list gets the second command, which is named after
                    // the CreateMedService process.
                    if (context.DataName == "IDES.MEDICAL_SERVICE")
                        DataLayer.Singleton350.igt(commands, DataLayer.anw.itm("Создать услугу МЭСЭК", "CreateMedService", default(__na37ec500340a82078b6c7825.__n60605d6aeabce34fc1588e11)), "VCLib.Client", "VCLib.Client.Resources.green_list.ico");
                    isNeedMemnu = true;
                    break;

                
            }

            // For users who are not administrators, and only on the lists above, two more calls
            // are made, each passing commands and a FormContext member. Administrators and all
            // other lists skip them.
            if (isNeedMemnu 
                && ModuleManager.IsAdministrator(ModuleManager.CurrentUser)==false)
            {
                DataLayer.amq.iqi(commands, FormContext.aee397d9b817431da907fca19220a6ce);
                DataLayer.amq.iqi(commands, FormContext.__n274df228ed8c96fa1bcea213);
            }
        }
    }
}
