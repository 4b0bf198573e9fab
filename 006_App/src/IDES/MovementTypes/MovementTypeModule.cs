/*
 * Registers three non-reloadable configuration forms and the commands this module handles, then
 * serves those commands in ExecuteProcess. Two create commands let the user pick an entity from
 * the VCLib.ENTITIES list, then create and save a rest type or movement type keyed by that entity
 * and broadcast it. Open-form commands map an entity id to a form layout, bind the process entity
 * to it, broadcast the form and then send a completion message. All commands are registered in
 * RegisterDictionaries with this instance as handler.
 */
using System.Collections;
using VCLib.Common;
using VCLib.Entities;

namespace Ides.MovementTypes
{
    public class MovementTypeModule : ModuleBase
    {
        /// <summary>
        /// Static check returning whatever ProcessManager reports for registering this module id.
        /// </summary>
        public static bool IsMovementConfigEnabled() { return ProcessManager.RegisterModule(new ModuleId("IDES", "MovementConfigClientModule")); }

        /// <summary>
        /// Регистрация процесса инициализации.
        /// </summary>
        public override void RegisterDictionaries(RequestContext context, Hashtable nativeContext)
        {
            RequestContext currentContext = ProcessManager.CreateContext(context, "");

            FieldDescriptor configData = new FieldDescriptor();

            configData.Caption = "Редактирование типов движения";
            configData.FormRealId = "IDES.MOVEMENT_TYPE";

            configData.Reloadable = false;
            currentContext.Add(ProcessManager.CreateParameter(FormManager.CreateEntityForm(configData)));

            configData = new FieldDescriptor();

            configData.Caption = "Типы остатков";
            configData.FormRealId = "IDES.REST_TYPE";
            configData.Reloadable = false;
            currentContext.Add(ProcessManager.CreateParameter(FormManager.CreateEntityForm(configData)));

            configData = new FieldDescriptor();

            configData.Caption = "Настройка правил движения";
            configData.FormRealId = "IDES.MOVEMENT_INITIATION_ENTITY";

            configData.Reloadable = false;
            currentContext.Add(ProcessManager.CreateParameter(FormManager.CreateEntityForm(configData)));

            // The create commands carry no entity id, while each open-form command is tied to one
            // entity id; all name this instance as handler.
            ProcessManager.RegisterCommand(CommandScope.Process, "CreateMovementTypeProcess", null, this);
            ProcessManager.RegisterCommand(CommandScope.Process, "CreateRestTypeProcess", null, this);
            ProcessManager.RegisterCommand(CommandScope.Process, "COMMAND_OPEN_FORM", "IDES.MOVEMENT_TYPE", this);

            ProcessManager.RegisterCommand(CommandScope.Process, "COMMAND_OPEN_FORM", "IDES.REST_TYPE", this);
            // IDES.SUM_MOVEMENT_RULE gets a command route but no dictionary form above.
            ProcessManager.RegisterCommand(CommandScope.Process, "COMMAND_OPEN_FORM", "IDES.SUM_MOVEMENT_RULE", this);
            ProcessManager.RegisterCommand(CommandScope.Process, "COMMAND_OPEN_FORM", "IDES.MOVEMENT_INITIATION_ENTITY", this);
        }

        /// <summary>
        /// Обработка входных команд
        /// </summary>
        public override void ExecuteProcess(Process process, ProcessOutput output)
        {
            // The cast runs before the kind check, so even the create commands throw unless their
            // parameter is an EntityProcess.
            EntityProcess entry = (EntityProcess)GetParameter(process);
            string processKindId = GetKindId(process);

            if (processKindId == "CreateRestTypeProcess")
            {
                FieldDescriptor staffConfig = new FieldDescriptor();
                staffConfig.Caption = "Выбор сущности";
                // A read-only selection over the entity list; a null or non-EntityReference result
                // gives null below and nothing is created.
                staffConfig.FormRealId = "VCLib.ENTITIES";
                staffConfig.Editable = false;
                EntityReference contextViewEntity = FormManager.SelectEntity(staffConfig) as EntityReference;
                if (contextViewEntity != null)
                {
                    // Name and id for the new record come from the value built from the selected
                    // entity key.
                    EntityValue selectedValue = EntityValue.FromKey(contextViewEntity.Entity.Key);

                    // The new record is created under the selected entity key; the cast throws if
                    // the factory returns another type.
                    RestTypeEntity restType = (RestTypeEntity)EntityFactory.Create("IDES.REST_TYPE", contextViewEntity.Entity.Key);
                    restType.EntityName.Value = selectedValue.Value;
                    restType.EntityKey.Value = selectedValue.Id;
                    restType.Save();

                    // The saved rest type goes out as an edit message, whereas the movement-type
                    // branch sends a command message.
                    process.Broadcast(ProcessManager.CreateEditMessage(restType, true));
                }
                // Create branches return here without a completion message, unlike the open-form
                // branch.
                return;
            }

            if (processKindId == "CreateMovementTypeProcess")
            {
                FieldDescriptor staffConfig = new FieldDescriptor();
                staffConfig.Caption = "Выбор сущности";
                staffConfig.FormRealId = "VCLib.ENTITIES";
                staffConfig.Editable = false;
                EntityReference contextViewEntity = FormManager.SelectEntity(staffConfig) as EntityReference;
                if (contextViewEntity != null)
                {
                    EntityValue selectedValue = EntityValue.FromKey(contextViewEntity.Entity.Key);
                    
                    MovementTypeEntity movementType = (MovementTypeEntity)EntityFactory.Create("IDES.MOVEMENT_TYPE", contextViewEntity.Entity.Key);
                    // New movement types start with the first Direction option selected, before
                    // name and key are copied.
                    movementType.Direction.SelectedIndex = 0;
                    movementType.EntityName.Value = selectedValue.Value;
                    movementType.EntityKey.Value = selectedValue.Id;
                    movementType.Save();
                   
                    process.Broadcast(ProcessManager.CreateCommandMessage(movementType));
                }
                return;
            }
           
            if (processKindId == "COMMAND_OPEN_FORM")
            {
                //entry содержит информацию о выбранной сущности
                GetContext(process, "Context");

                FormDescriptor formLayout = null;
                // Ids other than the four listed leave formLayout null, so only the completion
                // message is sent.
                string entityId = entry.Id.Value;
                if (entityId == "IDES.MOVEMENT_TYPE")
                    formLayout = FormManager.MovementType();
                else if (entityId == "IDES.REST_TYPE")
                    formLayout = FormManager.FormRestType();
                else if (entityId == "IDES.MOVEMENT_INITIATION_ENTITY")
                    formLayout = FormManager.FormMovementInitiationEntity();
                else if(entityId == "IDES.SUM_MOVEMENT_RULE")
                    formLayout = FormManager.FormSumMovementRule (); 

                if (formLayout != null)
                {
                    NativeContext.AddData(formLayout, entry);
                    // The form is broadcast as a plain command message, with no modal wrapper.
                    process.Broadcast(ProcessManager.CreateCommandMessage(formLayout));

                }

                // Completion is sent for every open-form request, whether or not a form was found.
                SendCompletionMessage(process, false);
            }
        }
    } 
}
