/*
 * Adds behaviour for IDES.SCHET entities and their related records to the client.
 * CreateSchetCreationContext builds a filtered service request, and HandleStepResult picks a view
 * model for a successful COMMAND_OPEN_FORM step from the entity's template id and the process
 * "Context" string. RunSchetExpertise pushes an "ExpertiseSchet" process and, when it yields an
 * ExpertiseSchetItem, pushes a KERNEL_INSERT request for the same record. DefineCommands fills a
 * command bar for the same template ids and contexts.
 */
using System;
using VCLib.Common;
using VCLib.Client;
using VCLib.Services.Interfaces;
using VCLib.Expressions;
using VCLib.SDProcessing;
using VCLib.Entities;
using IDES.Entities;

namespace Ides.Expertise
{
	using CommandContext = VCLib.Entities.EntityData;
	public partial class SchetExpertisePlugin : ModuleBase, ICommandProvider
	{
		/// <summary>
		/// Asks the services singleton whether the server side of the "SchetReestrClientModule"
		/// module of "IDES" is loaded.
		/// </summary>
		public static bool IsSchetModuleLoaded()
		{
			return ServicesProvider.GetInstance().Services.IsServerModuleLoaded(ModuleInfo.GetInstance("IDES", "SchetReestrClientModule"));
		}

		/// <summary>
		/// Every filter node ends up under one root. The ids form a single Or group of status
		/// matches, an ownership group is added for non-superusers, and sfl, when given, is added
		/// last.
		/// </summary>
		private ServiceRequest CreateSchetCreationContext(
			string entityName, int[] idList,
			string ctxName, bool forceCopy = false, OperationNode sfl = null)
		{
			// Stays null when no user is signed in, so the ownership filter below is then built
			// from a null id.
			object idLpu = null;
			if (Context.CurrentUser != null)
			{
				idLpu = new EntityId(Context.CurrentUser);
			}

			ServiceRequest creationCtx = ProcessOps.NewProcess();
			creationCtx.ProcessName = entityName;
			creationCtx.RequestEntityType = "IDES.SCHET";
			OperationNode mainFilters = OperationOps.NewRoot();
			OperationNode inFilters = OperationOps.NewGroup(OperationKind.Or);
			// Each id becomes one status equality, so idList {3, 5} yields two alternatives in one
			// Or group; an empty idList still adds an empty group.
			foreach (int id in idList)
			{
				inFilters.Add(PropUtils.EqualsTo(SchetEntity.StatusKey, PropUtils.AttributeValue(id, "IDES.SCHET", "Status")));
			}
			mainFilters.Add(inFilters);
			// Non-superusers see only records whose IdLPU matches the current user's id or has no
			// IdLPU at all.
			if (!CurrentUserHelper.IsSuperUser())
			{
				OperationNode selfSchetFilter = OperationOps.NewGroup(OperationKind.Or);
				selfSchetFilter.Add(PropUtils.EqualsTo(SchetEntity.IdLPU, PropUtils.IdValue(idLpu)));
				selfSchetFilter.Add(PropUtils.EqualsTo(SchetEntity.IdLPU, ConstValue.Of(null)));
				mainFilters.Add(selfSchetFilter);
			}
			if (sfl != null)
			{
				mainFilters.Add(sfl);
			}
			creationCtx.RequestFilters = mainFilters;
			// The caller's forceCopy flag decides CopyToServer, and ctxName becomes the request's
			// Context, which HandleStepResult later reads back as "Context".
			creationCtx.CopyToServer = forceCopy;
			creationCtx.Context = ctxName;
			return creationCtx;
		}

		public override void HandleStepResult(ProcessEventKind requestedStep, Process requested, ProcessOutput saved)
		{
			// Every other step kind or action is ignored.
			if (requestedStep == ProcessEventKind.Successfully && ProcessOps.Action(requested) == "COMMAND_OPEN_FORM")
			{
				CommandContext ent = (CommandContext)ProcessOps.InjectedEntity(requested);
				string context = ProcessOps.GetValue(requested, "Context") as string;
				ReestrHandler ent_view = null;
				switch (StringExtensionMethods.GetStringTemplateID(ent.EntityType))
				{
					case "IDES.SCHET":
						// For IDES.SCHET, only the "SluchGroup" and "LpuSchetCreationCtx" contexts
						// choose a view; any other context leaves ent_view null.
						if (context == "SluchGroup")
						{
							ent_view = IDESDataDefinition_ViewEntityViewModel.SchetGroupView();
						}
						else if (context == "LpuSchetCreationCtx")
						{
							SchetEntity schet = (SchetEntity)(object)ent;
							// The status filters are removed and the range flag is cleared before
							// the short view is built, so that view is not limited by status.
							StringExtensionMethods.RemoveFilters(schet, PropUtils.Property(SchetEntity.StatusKey));
							IdEntityBase.SetIsInRange(schet, false);
							ent_view = IDESDataDefinition_ViewEntityViewModel.SchetSimpleShortView();
						}
						break;
					case "IDES.SCHET_ZAP":
						if (context == "LpuSchetCreationCtx")
						{
							ent_view = IDESDataDefinition_ViewEntityViewModel.Schet_ZapView();
						}
						break;
					case "IDES.SCHET_SLUCH":
						if (context == "LpuSchetCreationCtx")
						{
							ent_view = IDESDataDefinition_ViewEntityViewModel.SchetSluchView();
						}
						break;
					case "IDES.SCHET_ACT":
						// The act, act item, accepted-by-hand and group templates get their view
						// whatever the context is.
						ent_view = IDESDataDefinition_ViewEntityViewModel.Schet_ActView();
						break;
					case "IDES.SCHET_ACT_ITEM":
						ent_view = IDESDataDefinition_ViewEntityViewModel.SchetActItemView();
						break;
					case "IDES.ITEM_ACCEPTED_BY_HAND":
						ent_view = IDESDataDefinition_ViewEntityViewModel.ItemAcceptedByHandView();
						break;
					case "IDES.SCHET_GROUP":
						ent_view = IDESDataDefinition_ViewEntityViewModel.SchetGroupSimpleView();
						break;
				}
				// When no case matched, the originally injected entity stays in place; the next
				// command is appended in both cases.
				if (ent_view != null)
				{
					IEntityViewStorage.StoreView(ent_view, ent);
					ProcessOps.SetInjectedEntity(requested, IdEntityViewOps.ViewModel(ent_view));
				}
				ProcessOps.AppendNextCommand(requested, false);
			}
		}

		/// <summary>
		/// Has no effect beyond the first push unless that process outputs an ExpertiseSchetItem.
		/// </summary>
		internal static void RunSchetExpertise(SchetEntity schet)
		{
			Process expertiseSchetCtx = ContextByDefaultHelper.CreateContextByDefault("ExpertiseSchet", schet);
			ExpertiseSchetItem expertiseItem = ProcessOps.OutputEntity(ProcessProvider.PushProcess(expertiseSchetCtx), expertiseSchetCtx) as ExpertiseSchetItem;
			if (expertiseItem != null)
			{
				RequestGroups bys_kernels = RequestOps.NewGroups();
				RequestEntries bys_where = RequestOps.NewEntries();
				// The request parameter is keyed by the record's id_schet descriptor and carries
				// the matching header id, filed under "IDES.SCHET" inside a "KERNEL_INSERT" group.
				RequestParameter bys_rfids = RequestOps.NewParameter((EntityDescriptor)(object)EntityOps.Descriptor(IDESDataDefinition.SCHET_Attributes.id_schet(schet)));
				bys_rfids.Add(IDESDataDefinition_ViewEntityViewModel.Schet_Info_HeaderId(IDESDataDefinition.SCHET_Attributes.id_schet(schet)));
				bys_where.Add("IDES.SCHET", bys_rfids);
				bys_kernels.Add("KERNEL_INSERT", bys_where);
				ProcessProvider.PushProcess(RequestOps.CreateProcess(bys_kernels));
				// Runs only after the insert request has been pushed.
				OperatorHelper.SendInjectContextMenu(expertiseItem, false, "operator", null);
			}
		}

		public void DefineCommands(CommandBar commandCollection, CommandContext requested, string context, CommandTarget barKind)
		{
			string templateId = requested.EntityType.GetStringTemplateID();
			if (templateId == "IDES.SCHET")
			{
				SchetEntity schet = (SchetEntity)(object)requested;
				// "LoadedSchets" gets the two file-load commands, a delete command that needs a
				// selected entity, and the expertise command.
				if (context == "LoadedSchets")
				{
					CommandOperations.AddCommand(commandCollection, CommandNode.NewFileNodeCommand("Загрузить реестр клиники", "TakeReestr"), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
					CommandOperations.AddCommand(commandCollection, CommandNode.NewFileNodeCommand("Загрузить реестр санатория", "TakeReestrRVL"), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
					CommandOperations.AddCommand(commandCollection, CommandOperations.CreateCommand(CommandContext.LoadedReestrType, "COMMAND_DELETE", ActionsSet.COMMAND_SET_REQUIRE_ENTITY_SELECTION), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
					// Opening the act and accepting are offered on context menus, or on other bars
					// when GetCheckSPAccess returns a value.
					if (barKind == CommandTarget.Context || CurrentUserHelper.GetCheckSPAccess(schet) != null)
					{
						CommandOperations.AddCommand(commandCollection, CommandNode.NewNodeCommand("Открыть акт", "OpenReestrAct"), null, null);
						CommandOperations.AddCommand(commandCollection, CommandNode.NewNodeCommand("Принять счёт", "CloseReestrBase"), null, null);
					}
					CommandOperations.AddCommand(commandCollection, CommandNode.NewNodeCommand("Провести экспертизу", "DoExpertise"), "IDES.Client", "IDES.Client.Resources.next2.ico");
					return;
				}
				// "AcceptedSchets" gets the group, status history and discharge commands; any
				// other context adds nothing for IDES.SCHET.
				if (context == "AcceptedSchets")
				{
					CommandOperations.AddCommand(commandCollection, CommandOperations.CreateActionCommand("Установить группу", "SetSchetGroup", ActionsSet.COMMAND_SET_NONE), "VCLib.Client", "VCLib.Client.Resources.green_list.ico");
					CommandOperations.AddCommand(commandCollection, CommandNode.NewNodeCommand("История изменения статуса счета", "AcceptInfoSchet"), null, null);
					CommandOperations.AddCommand(commandCollection, CommandNode.NewNodeCommand("Выгружено", "DischargeSchet"), null, null);
					return;
				}
			}
			if (templateId == "IDES.SCHET_SLUCH")
			{
				DirectionRecord schet_sluch = (DirectionRecord)(object)requested;
				// The direction-detach command appears on context menus, or when the record's
				// state kind is Korrectsluchay.
				if (barKind == CommandTarget.Context || SluchHelper.GetStateKind(SluchHelper.GetState(IDESDataDefinition_ServerProcessExtensions.IsPrefilled(schet_sluch))) == SchetSluchState.SchetSluchStatus.Korrectsluchay)
				{
					VCLib.Common.PredefinedCommands.AddCommand(commandCollection, CommandNode.NewNodeCommand("Открепить направление", "ClearLoadDBFDirection"));
				}
				// Cancel is offered only on the toolbar, only for the Zavershen_karta state, and
				// not to operators; the state is worked out again here.
				if (barKind == CommandTarget.Toolbar && SluchHelper.GetStateKind(SluchHelper.GetState(IDESDataDefinition_ServerProcessExtensions.IsPrefilled(schet_sluch))) == SchetSluchState.SchetSluchStatus.Zavershen_karta && !CurrentUserHelper.IsOperator())
				{
					VCLib.Common.PredefinedCommands.AddCancel(commandCollection, CommandContext.LoadedReestrType);
				}
			}
		}
	}
}
