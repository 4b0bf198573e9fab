/*
 * Adds administration entries to the client's settings tree and handles the commands routed to
 * this module. RegisterDictionaries puts a refresh command and three menu groups of dictionary
 * items under the settings, then registers this module as the handler for the contract-clearing
 * command and for form opening on seven table names. ExecuteProcess receives those routed
 * processes. It either clears the current contract after the user confirms, or picks a form
 * template from the table name in the FormContext. DefineCommands offers the clear command only to
 * administrators viewing an InsurancePolicy context, so the command item and the route must use
 * the same "ClearContractSubject" name.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using c193b2496a5d4dd49eeb0854de9f5231;
using cf5e8f7071534fc4b9559d993510fef5;
using __n73371b1cb23c9ca966f34be8;
using dc82f300936e480dae13dc6cc3e1a9fa;

namespace Ides.Administration
{
    internal partial class AdministrationModule : df2d0052ed17419bb89ff5a157951f1f.ClientModule, __nba2bde50155b5d580e3138aa.ICommandHandler
    {
        /// <summary>
        /// Gates the module on the permission found for the key of the IDES
        /// "AdministrationClientModule".
        /// </summary>
        public static bool IsAvailable()
        {
            return VCLib.Client.ModuleManager.CheckPermission(VCLib.Client.ModuleManager.GetModuleKey("IDES", "AdministrationClientModule"));
        }

        public override void RegisterDictionaries(ItemGroup settings, Hashtable functionParams)
        {
            // The refresh command goes into the root group, which is looked up by an empty name.
            settings.GetGroup("").AddItem(new CommandItems.CommandItem("Обновление регистра застрахованных в памяти", "PolicyHolderRefresh"), null, null);

            // Each dictionary block below follows the same steps: set a caption, bind a table
            // name, set the flag to false, then wrap the item and add it to its menu group. A new
            // DictionaryItem is created before every block, so the entries never share one
            // instance.
            ItemGroup replaceGroup = settings.CreateMenuItem("Тестирование заменяемых процедур");
            DictionaryItem item = null;
            item = new DictionaryItem();
            item.eeca4882db474897a29e1cfb06f93830 = "Настройка замены вызываемых процедур";
            ((__n490ce35acef5a6e840cd261a.TableBinding)item).__n98c1605a50d449206565d8bd = "IDES.SP_REPLACE";
            item.a4b18f954180429b93e650f165fec041 = false;
            ((System.Collections.ObjectModel.Collection<ab276cff4cc6487d83d685fb29947029.ItemEntry>)replaceGroup).Add((ab276cff4cc6487d83d685fb29947029.ItemEntry)DataLayer.ahi.idz(DataLayer.um.gzq(item)));


            // The audit group holds three items, bound to the server session, authentication and
            // deleted-object audit tables.
            ItemGroup auditGroup = settings.CreateMenuItem("Тестирование логгирования");
            item = new DictionaryItem();
            item.eeca4882db474897a29e1cfb06f93830 = "Серверные сессии";
            ((__n490ce35acef5a6e840cd261a.TableBinding)item).__n98c1605a50d449206565d8bd = "VCLib.SERVER_SESSION_AUDIT";
            item.a4b18f954180429b93e650f165fec041 = false;
            ((System.Collections.ObjectModel.Collection<ab276cff4cc6487d83d685fb29947029.ItemEntry>)auditGroup).Add((ab276cff4cc6487d83d685fb29947029.ItemEntry)DataLayer.ahi.idz(DataLayer.um.gzq(item)));

            item = new DictionaryItem();
            item.eeca4882db474897a29e1cfb06f93830 = "Аутентификации";
            ((__n490ce35acef5a6e840cd261a.TableBinding)item).__n98c1605a50d449206565d8bd = "VCLib.AUTHENTICATION_AUDIT";
            item.a4b18f954180429b93e650f165fec041 = false;
            ((System.Collections.ObjectModel.Collection<ab276cff4cc6487d83d685fb29947029.ItemEntry>)auditGroup).Add((ab276cff4cc6487d83d685fb29947029.ItemEntry)DataLayer.ahi.idz(DataLayer.um.gzq(item)));

            item = new DictionaryItem();
            item.eeca4882db474897a29e1cfb06f93830 = "Удаления";
            ((__n490ce35acef5a6e840cd261a.TableBinding)item).__n98c1605a50d449206565d8bd = "VCLib.DELETED_OBJECT";
            item.a4b18f954180429b93e650f165fec041 = false;
            ((System.Collections.ObjectModel.Collection<ab276cff4cc6487d83d685fb29947029.ItemEntry>)auditGroup).Add((ab276cff4cc6487d83d685fb29947029.ItemEntry)DataLayer.ahi.idz(DataLayer.um.gzq(item)));

            // Both trace tables are also routed to COMMAND_OPEN_FORM below, so opening them goes
            // through the switch in ExecuteProcess.
            ItemGroup traceGroup = settings.CreateMenuItem("Тестирование отладчика");
            item = new DictionaryItem();
            item.eeca4882db474897a29e1cfb06f93830 = "Настройки";
            ((__n490ce35acef5a6e840cd261a.TableBinding)item).__n98c1605a50d449206565d8bd = "IDES.ENTITY_TRACE";
            item.a4b18f954180429b93e650f165fec041 = false;
            ((System.Collections.ObjectModel.Collection<ab276cff4cc6487d83d685fb29947029.ItemEntry>)traceGroup).Add((ab276cff4cc6487d83d685fb29947029.ItemEntry)DataLayer.ahi.idz(DataLayer.um.gzq(item)));

            item = new DictionaryItem();
            item.eeca4882db474897a29e1cfb06f93830 = "События";
            ((__n490ce35acef5a6e840cd261a.TableBinding)item).__n98c1605a50d449206565d8bd = "IDES.ENTITY_TRACE_EVENT";
            item.a4b18f954180429b93e650f165fec041 = false;
            ((System.Collections.ObjectModel.Collection<ab276cff4cc6487d83d685fb29947029.ItemEntry>)traceGroup).Add((ab276cff4cc6487d83d685fb29947029.ItemEntry)DataLayer.ahi.idz(DataLayer.um.gzq(item)));

#region Исполняемые команды
            // ExecuteProcess compares against this same "ClearContractSubject" string, so the two
            // must stay equal.
            VCLib.Client.ClientApplication.RegisterRoute("ClearContractSubject", "IDES.CONTRACT_SUBJECT", this);
            DataLayer.ahj.ieb(__nf26475860db5c2db62d69293.__nf46e40d18a0ebee91787480f.__n9e15ae2cd2e287f7c12f7e68, "FomsUnloading", null, this);
            // A form appears only when one of these seven routes has a matching case in
            // ExecuteProcess. A route with no case leaves form null and only runs the completion
            // call.
            VCLib.Client.ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.BRANCH", this);
            VCLib.Client.ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.USERS", this);
            VCLib.Client.ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.LPU_GROUP", this);
            VCLib.Client.ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.MAIN_INSURANCE_COMPANY", this);
            VCLib.Client.ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.ENTITY_TRACE", this);
            VCLib.Client.ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.ENTITY_TRACE_EVENT", this);
            VCLib.Client.ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.SP_REPLACE", this);
#endregion
        }

        public override void ExecuteProcess(VCLib.Common.Process proc, VCLib.Common.ProcessOutput output)
        {
            // The value is cast before the name is checked, so every routed process must carry a
            // FormContext or null. Any other type throws InvalidCastException, even for the clear
            // command.
            FormContext context = (FormContext)proc.Value;
            string command = proc.Name;

            if (command == "ClearContractSubject")
            {
                // If the user answers anything but Yes, the process is passed to Singleton317 with
                // true and the method returns before any change set is built.
                if (MessageBox.Show("Внимание, будет произведена очистка текущего договора!\r\nБудут удалены:\r\n    - Соглашения по программе дмс\r\n    - Движения лимита\r\n    - Движения резерва\r\n    - Движения по программе\r\n    - Перемещения денег между программами\r\n    - История остатков по программе\r\n    - Прикрепления услуг ЛПУ к направлениям\r\n    - Информация о выполненных резервах\r\n    - Направления\r\n    - Резервы по программе\r\n    - Премия\r\n    - Страховая сумма\r\n    - Лимит\r\nДанные изменения невозжможно отменить, продолжить?", "Очистка программы.", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    DataLayer.Singleton317.f7809b980a1d4f0f8d961178ca1397ec(proc, true);
                    return;
                }

                // Builds a nested change set: a row list keyed on the CONTRACT_SUBJECT table path,
                // stored in a table map, which is stored under "KERNEL_INSERT". For a contract
                // with key K this gives {"KERNEL_INSERT": {"IDES.CONTRACT_SUBJECT": [K]}}.
                __n1858a24df5b34e569d16809f.d91399486114469ab4b4fe54488106e3 changes = new __n1858a24df5b34e569d16809f.d91399486114469ab4b4fe54488106e3();
                __n9838cceea8fa77bd49981469.ed8ebe76a6a848d8aa392fcbe8b4fafe tables = new __n9838cceea8fa77bd49981469.ed8ebe76a6a848d8aa392fcbe8b4fafe();
                __nbc5c3a7c1c5eb7184ad326b3.bf119b7de7e944aa85caac0c83ab1773 rows = new __nbc5c3a7c1c5eb7184ad326b3.bf119b7de7e944aa85caac0c83ab1773((__n0493f79fcdd5dbcd9d6ae70d.e39b06fdae974de38576bc8875fa2905)new __n0493f79fcdd5dbcd9d6ae70d.e39b06fdae974de38576bc8875fa2905("IDES.CONTRACT_SUBJECT", new GEst.Expression.Path(new[] { __n57cf003ffe763d851693dc7b.__n43e72a2cf1f8345f8df3777c.__n6a0ea14aaabdd67a10906504.Name })));

                ((List<object>)rows).Add(context.Key);
                ((Dictionary<string, __nbc5c3a7c1c5eb7184ad326b3.bf119b7de7e944aa85caac0c83ab1773>)tables).Add("IDES.CONTRACT_SUBJECT", rows);


                ((Dictionary<string, __n9838cceea8fa77bd49981469.ed8ebe76a6a848d8aa392fcbe8b4fafe>)changes).Add("KERNEL_INSERT", tables);
                // The change set is sent as a "KERNEL_PROCESS" process together with the output
                // and the original process. The return that follows skips the form-opening code.
                DataLayer.Singleton320.ieu(output, proc, new VCLib.Common.Process("KERNEL_PROCESS", changes));
                return;
            }
            // Any name other than the two handled here returns without the Singleton317 completion
            // call.
            if (command != "COMMAND_OPEN_FORM")
            {
                return;
            }

            // The `as` cast gives null when "Context" is missing or is not a string.
            // string.Equals(null, "LpuSchetCreationCtx") is false, so in that case the main
            // insurance company form still opens.
            string formContext = proc["Context"] as string;

            FormTemplate form = null;

            string str = context.Definition.Name;
            // Table names map to form factories, and IDES.SP_REPLACE and IDES.BRANCH call the same
            // one. Any name without a case leaves form null.
            switch (str)
            {
                case "IDES.SP_REPLACE":
                    form = DataLayer.aht.ifd();
                    break;
                case "IDES.USERS":
                    form = DataLayer.ahu.iff();
                    break;
                case "IDES.BRANCH":
                    form = DataLayer.aht.ifd();
                    break;
                case "IDES.MAIN_INSURANCE_COMPANY":
                    // When the form is opened from the "LpuSchetCreationCtx" context, no form is
                    // built for the main insurance company and only the completion call runs.
                    if (!string.Equals(formContext, "LpuSchetCreationCtx"))
                    {
                        form = DataLayer.ahv.ifh();
                    }
                    break;
                case "IDES.LPU_GROUP":
                    form = DataLayer.ahw.ifj();
                    break;
                case "IDES.ENTITY_TRACE":
                    form = DataLayer.ahx.ifl();
                    break;
                case "IDES.ENTITY_TRACE_EVENT":
                    form = DataLayer.ahy.ifn();
                    break;
            }

            // Attaches the context to the template and queues it as a COMMAND_OPEN_FORM
            // subprocess. If there is no form, nothing is queued.
            if (form != null)
            {
                form.Context = context;
                proc.AddSubprocess(new VCLib.Common.Process("COMMAND_OPEN_FORM", form));
            }

            // Runs for every COMMAND_OPEN_FORM process, whether or not a form was found.
            DataLayer.Singleton317.ieh(proc, false);
        }

        /// <summary>
        /// Acts only after the Create stage of a COMMAND_OPEN_FORM step. It handles the "Context"
        /// entry through ButtonShape, and if the value is still a FormContext it makes the same
        /// Singleton317 call with false that ends ExecuteProcess. All other stages and names are
        /// ignored.
        /// </summary>
        public override void HandleStepResult(VCLib.Client.CommandStage templateType, VCLib.Common.Process proc, VCLib.Common.ProcessOutput output)
        {
            if (templateType == VCLib.Client.CommandStage.Create && proc.Name == "COMMAND_OPEN_FORM")
            {
                DataLayer.ButtonShape.iez(proc, "Context");
                if (proc.Value is FormContext)
                {
                    DataLayer.Singleton317.ieh(proc, false);
                }
            }
        }

        public void DefineCommands(ItemGroup commands, FormContext context, string roleUId, __n0a3030a3167f0c28f010b641.FormCommandTarget target)
        {
            // The command is offered only when the context is an InsurancePolicy and the current
            // user is an administrator. Its name must match the route registered in
            // RegisterDictionaries.
            if (context != null && context is a7112e9fe93545c6afd801ec7e18e754.InsurancePolicy && VCLib.Client.ModuleManager.IsAdministrator(VCLib.Client.ModuleManager.CurrentUser))
            {
                commands.AddItem(new CommandItems.CommandItem("Очистить договор", "ClearContractSubject"), null, null);
            }
        }
    }
}
