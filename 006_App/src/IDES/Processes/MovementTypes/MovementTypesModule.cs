/*
 * Registers three grid entries for movement types, rest types and movement initiation rules, and
 * binds this module as handler for two creation processes and for COMMAND_OPEN_FORM on four entity
 * names. Each creation process lets the user pick one record from VCLib.ENTITIES. It then creates
 * a rest-type or movement-type record carrying that entity's name and caption, saves it and opens
 * it for editing. COMMAND_OPEN_FORM picks an edit form by the selected entity name and opens it as
 * a temporary form.
 */
using System.Collections;
using System.Collections.ObjectModel;

using VCLib.Expressions;
using VCLib.Client;
using VCLib.Common;
using VCLib.SDProcessing;
using VCLib.Entities;

using IDES.Entities;

namespace Ides.Processes.MovementTypes
{
    public partial class MovementTypesModule : ClientModule
    {
        #region ClientModule Members

        public static bool IsModuleAvailable()
        {
            return ModuleManager.CheckPermission(ModuleManager.GetModuleKey("IDES", "MovementConfigClientModule"));
        }

        /// <summary>
        /// All three grids share one group and hide their filter panel; SUM_MOVEMENT_RULE is
        /// registered for COMMAND_OPEN_FORM below without a grid entry of its own.
        /// </summary>
        public override void RegisterDictionaries(ItemGroup store, Hashtable param)
        {
            ItemGroup movementGroup = store.GetGroup("");

            DictionaryItem movementTypeTable = new DictionaryItem();
            movementTypeTable.Caption = "Редактирование типов движения";
            ((TableBinding)movementTypeTable).EntityName = "IDES.MOVEMENT_TYPE";
            movementTypeTable.showFilter = false;
            ((Collection<ItemEntry>)movementGroup).Add(ItemEntry.FromProcess(CommandClientModule.CreateShowGridFormProcess(movementTypeTable)));

            DictionaryItem restTypeTable = new DictionaryItem();
            restTypeTable.Caption = "Типы остатков";
            ((TableBinding)restTypeTable).EntityName = "IDES.REST_TYPE";
            restTypeTable.showFilter = false;
            ((Collection<ItemEntry>)movementGroup).Add(ItemEntry.FromProcess(CommandClientModule.CreateShowGridFormProcess(restTypeTable)));

            DictionaryItem initiationTable = new DictionaryItem();
            initiationTable.Caption = "Настройка правил движения";
            ((TableBinding)initiationTable).EntityName = "IDES.MOVEMENT_INITIATION_ENTITY";
            initiationTable.showFilter = false;
            ((Collection<ItemEntry>)movementGroup).Add(ItemEntry.FromProcess(CommandClientModule.CreateShowGridFormProcess(initiationTable)));

            // The creation processes are registered with a null entity name, while each
            // COMMAND_OPEN_FORM registration names an entity; ExecuteProcess has a switch case for
            // each of those four names.
            ProcessHandlerRegistry.Default.Register("CreateMovementTypeProcess", null, this);
            ProcessHandlerRegistry.Default.Register("CreateRestTypeProcess", null, this);
            ProcessHandlerRegistry.Default.Register("COMMAND_OPEN_FORM", "IDES.MOVEMENT_TYPE", this);
            ProcessHandlerRegistry.Default.Register("COMMAND_OPEN_FORM", "IDES.REST_TYPE", this);
            ProcessHandlerRegistry.Default.Register("COMMAND_OPEN_FORM", "IDES.SUM_MOVEMENT_RULE", this);
            ProcessHandlerRegistry.Default.Register("COMMAND_OPEN_FORM", "IDES.MOVEMENT_INITIATION_ENTITY", this);
        }

        public override void ExecuteProcess(Process process, ProcessOutput output)
        {
            // The cast runs before the code check, so even the creation processes require the
            // client form to be a FormContext or null.
            FormContext activeForm = (FormContext)Context.GetClientForm(process);

            string code = Verifications.VerifiableProcessCode(process);

            if (code == "CreateRestTypeProcess")
            {
                DictionaryItem restEntitySelection = new DictionaryItem();
                restEntitySelection.Caption = "Выбор сущности";
                ((TableBinding)restEntitySelection).EntityName = "VCLib.ENTITIES";
                // With single selection, SelectRecord yields at most one record; a cancelled
                // choice or a non-EntityRecord result gives null, and the method returns without
                // creating anything or setting the process state.
                restEntitySelection.MultiSelect = false;

                EntityRecord restRecord = FormManager.SelectRecord(restEntitySelection) as EntityRecord;
                if (restRecord == null)
                    return;

                // The selected record's id is used both to look up the entity descriptor and as
                // the id argument when creating the rest-type record, whose entity name and
                // caption are copied from that descriptor.
                EntityDescriptor restEntity = EntityManager.GetEntity(restRecord.Id.Value);
                RestTypeResources restType = (RestTypeResources)EntityFactory.Create("IDES.REST_TYPE", restRecord.Id.Value);
                restType.EntityNameField.Value = restEntity.EntityName;
                restType.CaptionField.Value = restEntity.Caption;
                // Saved before the edit card is started, so the card opens on a stored record.
                restType.Save();
                process.StartSubProcess(CommandClientModule.CreateEditCardProcess(restType, true));
                // Returns without calling SetProcessState, unlike the COMMAND_OPEN_FORM path.
                return;
            }
            else if (code == "CreateMovementTypeProcess")
            {
                DictionaryItem movementEntitySelection = new DictionaryItem();
                movementEntitySelection.Caption = "Выбор сущности";
                ((TableBinding)movementEntitySelection).EntityName = "VCLib.ENTITIES";
                movementEntitySelection.MultiSelect = false;

                EntityRecord movementRecord = FormManager.SelectRecord(movementEntitySelection) as EntityRecord;
                if (movementRecord == null)
                    return;

                EntityDescriptor movementEntity = EntityManager.GetEntity(movementRecord.Id.Value);
                // Follows the same steps as the rest-type branch, but DirectionField is set before
                // saving and the record opens through a temporary form process instead of an edit
                // card.
                MovementTypeResources movementType = (MovementTypeResources)EntityFactory.Create("IDES.MOVEMENT_TYPE", movementRecord.Id.Value);
                movementType.DirectionField.Value = 0;
                movementType.EntityNameField.Value = movementEntity.EntityName;
                movementType.CaptionField.Value = movementEntity.Caption;
                movementType.Save();
                process.StartSubProcess(CommandClientModule.CreateOpenTempFormProcess(movementType));
                return;
            }
            else if (code != "COMMAND_OPEN_FORM")
                return;

            Context.GetProcessParameterValue(process, "Context");

            FormTemplate editForm = null;

            // Example: a selected IDES.SUM_MOVEMENT_RULE record gets SumMovementRuleEditForm; an
            // entity name without a case leaves editForm null, and only the process state is set.
            switch (activeForm.SelectedEntity.EntityName)
            {
                case "IDES.MOVEMENT_TYPE":
                    editForm = new MovementTypeEditForm();
                    break;
                case "IDES.REST_TYPE":
                    editForm = new RestTypeEditForm();
                    break;
                case "IDES.MOVEMENT_INITIATION_ENTITY":
                    editForm = new MovementInitiationEntityEditForm();
                    break;
                case "IDES.SUM_MOVEMENT_RULE":
                    editForm = new SumMovementRuleEditForm();
                    break;
            }

            if (editForm != null)
            {
                editForm.InitFrom(activeForm);
                // Opened as a temporary form process rather than the COMMAND_OPEN_FORM open-form
                // process that LpuManagerModule uses.
                process.StartSubProcess(CommandClientModule.CreateOpenTempFormProcess(editForm));
            }

            Context.SetProcessState(process, false);
        }
        #endregion
    }
}
