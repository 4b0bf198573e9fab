/*
 * Builds the client module for schet registries. During registration it replaces the "access" tree
 * commands with four filtered groups of IDES.SCHET records, registers its named commands and
 * COMMAND_OPEN_FORM listeners, and maps three entity codes to form types. When a COMMAND_OPEN_FORM
 * step reaches HandleStepResult, the entity code and the process's Context attribute pick a
 * presenter, which receives the entity and is registered as the process's client page.
 * DefineCommands adds per-item commands from the group's context code and the record's status, so
 * the ContextCode strings set at registration must match the strings it compares.
 * recalcPriceExpertiseSchet runs the ExpertiseSchet operation for one schet and commits it.
 */
namespace Ides.SchetReestr
{
	using System.Collections;
	using System.Collections.ObjectModel;
	using VCLib.Client;
	using VCLib.Common;
	using IDES.Entities;
	using VCLib.Entities.Queries;
	using VCLib.Expressions;
	using VCLib.Entities.Filters;
	using VCLib.Entities.Query.Columns;
	using System.Windows.Forms;
	using VCLib.WinForms.Controls.PickList.DbPickList;
	using VCLib.WinForms.Controls;
	using VCLib.WinForms.Forms;
	using VCLib.WinForms.MsgConfirm;
	using VCLib.Client.DbIO.Grid;
	using VCLib.Client.DbForms;
	using VCLib.Entities.Events;
	using VCLib.Entities;
	using VCLib.Entities.Named;
	using VCLib.Client.DbClient;
	using VCLib.Client.DbIO;

	/// <summary>
	/// Acts both as the client module and as the command handler passed as this to every AddCommand
	/// and RegisterListener call below.
	/// </summary>
	public class SchetReestrModule : ClientModule, ICommandHandler
	{
		/// <summary>
		/// Reports whether the module may start by checking files and access for the
		/// SchetReestrClientModule application path under IDES.
		/// </summary>
		public static bool canRun()
		{
			return ModuleUtilites.CheckFilesAndAccess(ClientUtilites.GetApplicationPath("IDES", "SchetReestrClientModule"));
		}

		/// <summary>
		/// accessCmds is cleared before the four groups are added, so after each call the access
		/// collection holds exactly the groups added here.
		/// </summary>
		public override void RegisterDictionaries(ItemGroup context, Hashtable systemContext)
		{
			context.GetInterItemCommands("work");
			context.GetInterItemCommands("admin");
			Collection<ReestrTreeItem> accessCmds = context.GetInterItemCommands("access");
			accessCmds.Clear();
			// Stays null when no user info is present; the organization filters below then compare
			// LpuId against a null object value.
			object orgId = null;
			if (ClientAccessContext.UserInfo != null)
				orgId = ClientAccessContext.UserInfo.OrganizationId;

			ReestrGroupItem newReestr = new ReestrGroupItem();
			newReestr.Text = "Открытые";
			newReestr.CommanderName = "IDES.SCHET";
			// Open group: status enum value 1, narrowed by organization for anyone who is not a
			// super admin.
			DataNode filter = DataNode.And();
			filter.Add(QueryCondition.EQ(SchetRecord.StatusField, EntityUtilites.GetEnumValue(1, "IDES.SCHET", "Status")));
			if (!DataService.IsSuperAdmin)
			{
				// Non-super-admins see records of their own organization plus those whose LpuId
				// matches the null-valued expression; super admins get no organization condition
				// at all.
				var filter2 = DataNode.Create(LogicOperator.Or);
				filter2.Add(QueryCondition.EQ(SchetRecord.LpuIdField, ExpressionValue.FromObject(orgId)));
				filter2.Add(QueryCondition.EQ(SchetRecord.LpuIdField, ExpressionValue.FromString(null)));
				filter.Add(filter2);
			}
			newReestr.Filter=filter;
			newReestr.IsAssociation = false;
			// LpuSchetCreationCtx is also the context HandleStepResult checks before resetting a
			// schet and opening SchetForm.
			newReestr.ContextCode = "LpuSchetCreationCtx";
			accessCmds.Add(ReestrTreeItem.Create(newReestr.Copy()));

			newReestr = new ReestrGroupItem();
			newReestr.Text = "Закрытые";
			newReestr.CommanderName = "IDES.SCHET";
			filter = DataNode.And();
			// Closed group: same shape as the open group, with status enum value 2.
			filter.Add(QueryCondition.EQ(SchetRecord.StatusField, EntityUtilites.GetEnumValue(2, "IDES.SCHET", "Status")));
			if (!DataService.IsSuperAdmin)
			{
				var filter2 = DataNode.Create(LogicOperator.Or);
				filter2.Add(QueryCondition.EQ(SchetRecord.LpuIdField, ExpressionValue.FromObject(orgId)));
				filter2.Add(QueryCondition.EQ(SchetRecord.LpuIdField, ExpressionValue.FromString(null)));
				filter.Add(filter2);
			}
			newReestr.Filter=filter;
			newReestr.IsAssociation=false;
			newReestr.ContextCode = "LpuSchetCreationCtx";
			accessCmds.Add(ReestrTreeItem.Create(newReestr.Copy()));

			newReestr = new ReestrGroupItem();
			newReestr.Text = "Загруженные";
			newReestr.CommanderName = "IDES.SCHET";
			newReestr.IsAssociation = false;
			// LoadedSchets is the context code DefineCommands checks to offer the load, delete,
			// act and expertise commands.
			newReestr.ContextCode = "LoadedSchets";
			filter = DataNode.And();
			// Matches either status enum value 4 or 6; for a non-super-admin in organization 17
			// the whole filter reads (Status = v4 OR Status = v6) AND (LpuId = 17 OR LpuId =
			// null).
			var statusFilter = DataNode.Create(LogicOperator.Or);
			statusFilter.Add(QueryCondition.EQ(SchetRecord.StatusField, EntityUtilites.GetEnumValue(4, "IDES.SCHET", "Status")));
			statusFilter.Add(QueryCondition.EQ(SchetRecord.StatusField, EntityUtilites.GetEnumValue(6, "IDES.SCHET", "Status")));
			filter.Add(statusFilter);
			if (!DataService.IsSuperAdmin)
			{
				var filter2 = DataNode.Create(LogicOperator.Or);
				filter2.Add(QueryCondition.EQ(SchetRecord.LpuIdField, ExpressionValue.FromObject(orgId)));
				filter2.Add(QueryCondition.EQ(SchetRecord.LpuIdField, ExpressionValue.FromString(null)));
				filter.Add(filter2);
			}
			newReestr.Filter=filter;
			accessCmds.Add(ReestrTreeItem.Create(newReestr.Copy()));
			newReestr = new ReestrGroupItem();
			newReestr.Text = "Принятые";
			newReestr.CommanderName = "IDES.SCHET";
			// Unlike the other three groups, this one is marked as an association.
			newReestr.IsAssociation = true;
			// AcceptedSchets enables the group, status history and discharge commands in
			// DefineCommands.
			newReestr.ContextCode = "AcceptedSchets";
			filter = DataNode.And();
			filter.Add(QueryCondition.EQ(SchetRecord.StatusField, EntityUtilites.GetEnumValue(5, "IDES.SCHET", "Status")));
			if (!DataService.IsSuperAdmin)
			{
				var filter2 = DataNode.Create(LogicOperator.Or);
				filter2.Add(QueryCondition.EQ(SchetRecord.LpuIdField, ExpressionValue.FromObject(orgId)));
				filter2.Add(QueryCondition.EQ(SchetRecord.LpuIdField, ExpressionValue.FromString(null)));
				filter.Add(filter2);
			}
			newReestr.Filter=filter;
			accessCmds.Add(ReestrTreeItem.Create(newReestr.Copy()));
			// TakeReestr and TakeReestrRVL are registered with a null entity code, while the
			// remaining commands are bound to IDES.SCHET or IDES.SCHET_SLUCH.
			ContextCommandManager.AddCommand(CommandNames.Default, "TakeReestr", null, this);
			ContextCommandManager.AddCommand(CommandNames.Default, "TakeReestrRVL", null, this);
			ContextCommandManager.AddCommand(CommandNames.Default, "DoExpertise", "IDES.SCHET", this);
			ContextCommandManager.AddCommand(CommandNames.Default, "OpenReestrAct", "IDES.SCHET", this);
			ContextCommandManager.AddCommand(CommandNames.Default, "CloseReestrBase", "IDES.SCHET", this);
			ContextCommandManager.AddCommand(CommandNames.Default, "AcceptInfoSchet", "IDES.SCHET", this);
			ContextCommandManager.AddCommand(CommandNames.Default, "DischargeSchet", "IDES.SCHET", this);
			ContextCommandManager.AddCommand(CommandNames.Default, "SetSchetGroup", "IDES.SCHET", this);
			ContextCommandManager.AddCommand(CommandNames.Default, "Delete", "IDES.SCHET", this);
			ContextCommandManager.AddCommand(CommandNames.Default, "ClearLoadDBFDirection", "IDES.SCHET_SLUCH", this);
			ContextCommandManager.AddCommand(CommandNames.Default, "COMMAND_OPEN_FORM", "IDES.SCHET", this);
			ContextCommandManager.AddCommand(CommandNames.Default, "COMMAND_OPEN_FORM", "IDES.SCHET_GROUP", this);
			ContextCommandManager.AddCommand(CommandNames.Default, "COMMAND_OPEN_FORM", "IDES.SCHET_ZAP", this);
			ContextCommandManager.AddCommand(CommandNames.Default, "COMMAND_OPEN_FORM", "IDES.SCHET_SLUCH", this);
			ContextCommandManager.AddCommand(CommandNames.Default, "COMMAND_OPEN_FORM", "IDES.SCHET_ACT_ITEM", this);
			ContextCommandManager.AddCommand(CommandNames.Default, "COMMAND_OPEN_FORM", "IDES.SCHET_ACT", this);
			ContextCommandManager.AddCommand(CommandNames.Default, "COMMAND_OPEN_FORM", "IDES.ITEM_ACCEPTED_BY_HAND", this);

			// Listeners cover the same seven entity codes as the COMMAND_OPEN_FORM commands above,
			// and each code has a case in HandleStepResult.
			SessionService.RegisterListener(CommandNames.Default, "COMMAND_OPEN_FORM", "IDES.SCHET", this);
			SessionService.RegisterListener(CommandNames.Default, "COMMAND_OPEN_FORM", "IDES.SCHET_GROUP", this);
			SessionService.RegisterListener(CommandNames.Default, "COMMAND_OPEN_FORM", "IDES.SCHET_ZAP", this);
			SessionService.RegisterListener(CommandNames.Default, "COMMAND_OPEN_FORM", "IDES.SCHET_SLUCH", this);
			SessionService.RegisterListener(CommandNames.Default, "COMMAND_OPEN_FORM", "IDES.SCHET_ACT_ITEM", this);
			SessionService.RegisterListener(CommandNames.Default, "COMMAND_OPEN_FORM", "IDES.SCHET_ACT", this);
			SessionService.RegisterListener(CommandNames.Default, "COMMAND_OPEN_FORM", "IDES.ITEM_ACCEPTED_BY_HAND", this);


			// Only these three entity codes get a presenter type here; the other codes open
			// through presenters created in HandleStepResult.
			ClientManager.RegisterTypePresenter("IDES.SCHET_GROUP", typeof(SchetGroupForm));
			ClientManager.RegisterTypePresenter("IDES.SCHET_ZAP", typeof(SchetZapForm));
			ClientManager.RegisterTypePresenter("IDES.SCHET", typeof(SchetForm));
		}

		public override void HandleStepResult(CommandStage type, Process process, ProcessOutput output)
		{
			// Reacts only to the Command stage of COMMAND_OPEN_FORM; other stages and process
			// names pass through untouched.
			if (type == CommandStage.Command && ProcessUtilites.GetName(process) == "COMMAND_OPEN_FORM")
			{
				var entity = ProcessUtilites.GetFirstKernelEntity(process);
				// Read with as string, so a missing or non-string attribute becomes null and
				// matches no context branch.
				string context = ProcessUtilites.GetAttribute(process, "Context") as string;
				SchetCommand form = null;
				string entityCode = EntityUtilites.GetEntityCode(EntityUtilites.GetName(entity));
				// IDES.SCHET, IDES.SCHET_ZAP and IDES.SCHET_SLUCH open a form only for a matching
				// context, while the other four codes always create one.
				switch (entityCode)
				{
					case "IDES.SCHET":
						if (context == "SluchGroup")
							form= SluchGroupPresenter.Create();
						else if (context == "LpuSchetCreationCtx")
						{
							// A schet opened in the local creation context has its status reset to
							// the field default and its imported flag cleared, on the same entity
							// object that is then handed to the form.
							var schet = (SchetRecord)entity;
							schet.Status = FieldUtilites.GetDefaultValue(SchetRecord.StatusField);
							schet.IsImported = false;
							form = SchetForm.Create();
						}
						break;
					case "IDES.SCHET_GROUP":
						form = SchetGroupPresenter.Create();
						break;
					case "IDES.SCHET_ZAP":
						if (context == "LpuSchetCreationCtx")
							form = ZapLocalPresenter.Create();
						break;
					case "IDES.SCHET_SLUCH":
						if (context == "LpuSchetCreationCtx")
							form = SluchLocalPresenter.Create();
						break;
					case "IDES.SCHET_ACT_ITEM":
						form = SchetActItemPresenter.Create();
						break;
					case "IDES.SCHET_ACT":
						form = SchetActPresenter.Create();
						break;
					case "IDES.ITEM_ACCEPTED_BY_HAND":
						form = AcceptedSluchPresenter.Create();
						break;
				}
				// With no matching presenter no page is registered, but the process is still
				// marked not consumed below.
				if (form != null)
				{
					PageUtilites.SetEntity(form, entity);
					// The registered page becomes the process's client process, tying later steps
					// of this process to the opened form.
					PageUtilites.SetClientProcess(process, ClientManager.RegisterFormPage(form));
				}
				// Runs on every COMMAND_OPEN_FORM command step, whether or not a form was opened.
				ProcessUtilites.SetIsConsumed(process, false);
			}
		}

		/// <summary>
		/// Executes the ExpertiseSchet client process for the schet and, only when its result
		/// yields a data modification operation, sends a KERNEL_INSERT request holding the schet's
		/// internal key under IDES.SCHET, then commits that operation as operator.
		/// </summary>
		internal static void recalcPriceExpertiseSchet(SchetRecord schet)
		{
			var process = ProcessUtilites.SetupClientProcess("ExpertiseSchet", schet);
			var operation = OperationUtilites.FetchOperation(DataService.ExecOperation(process), process) as IDataModificationOperation;
			if (operation != null)
			{
				var modifications = new KernelRequest();
				var parameters = new KernelInsertDescriptor();
				var values = new QueryParameter(EntityUtilites.GetParamType(SchetUtilites.GetKernelEntity(schet)));
				values.Add(EntityUtilites.GetInternalKey(SchetUtilites.GetKernelEntity(schet)));
				parameters.Add("IDES.SCHET", values);
				modifications["KERNEL_INSERT"] = parameters;
				// The insert request runs before Commit, so the operation is committed only after
				// the request has been executed.
				DataService.ExecOperation(new ClientProcess(modifications));
				OperationUtilites.Commit(operation, false, "operator", null);
			}
		}

		/// <summary>
		/// Adds commands for one item; workText is the group's ContextCode and ownerType tells
		/// whether the item is a context item or a grid row.
		/// </summary>
		public void DefineCommands(FormContext context, SchetReestrView entity, string workText, CommandMode ownerType)
		{
			string entityCode = EntityUtilites.GetEntityCode(EntityUtilites.GetName(entity));
			switch (entityCode)
			{
				case "IDES.SCHET":
					var schet = (SchetRecord)entity;
					if (workText == "LoadedSchets")
					{
						IntercItemCommandManager.AddCommand(context, CommandManager.CreateGlobalCommandInfo("Загрузить реестр клиники", "TakeReestr"), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
						IntercItemCommandManager.AddCommand(context, CommandManager.CreateGlobalCommandInfo("Загрузить реестр санатория", "TakeReestrRVL"), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
						GridCommandManager.AddCommand(context, GridCommand.CreateCommand(SchetReestrView.DefaultGrid, "COMMAND_DELETE", CommandFlag.OnUse), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
						// Act and accept commands appear for context items, or for grid rows where
						// PageUtilites.GetRecOrgId returns a non-null value.
						if (ownerType == CommandMode.ContextItem || PageUtilites.GetRecOrgId(schet) != null)
						{
							IntercItemCommandManager.AddCommand(context, CommandManager.CreateCommandInfo("Открыть акт", "OpenReestrAct"), null, null);
							IntercItemCommandManager.AddCommand(context, CommandManager.CreateCommandInfo("Принять счёт", "CloseReestrBase"), null, null);
						}
						IntercItemCommandManager.AddCommand(context, CommandManager.CreateCommandInfo("Провести экспертизу", "DoExpertise"), "IDES.Client", "IDES.Client.Resources.next2.ico");
					}
					else if (workText == "AcceptedSchets")
					{
						IntercItemCommandManager.AddCommand(context, GridCommand.CreateCommandInfo("Установить группу", "SetSchetGroup", CommandFlag.OnContextItem), "VCLib.Client", "VCLib.Client.Resources.green_list.ico");
						IntercItemCommandManager.AddCommand(context, CommandManager.CreateCommandInfo("История изменения статуса счета", "AcceptInfoSchet"), null, null);
						IntercItemCommandManager.AddCommand(context, CommandManager.CreateCommandInfo("Выгружено", "DischargeSchet"), null, null);
					}
					break;
				case "IDES.SCHET_SLUCH":
					var sluch = (LpuSchetZapSluch)entity;
					// Detach is offered on context items, or when the internal value of the
					// sluch's zap status converts to 6.
					if (ownerType == CommandMode.ContextItem || ValueUtilites.ToInt(EntityUtilites.GetInternalValue(SluchUtilites.GetZapStatus(sluch))) == 6)
						WorkCommandManager.AddCommand(context, CommandManager.CreateCommandInfo("Открепить направление", "ClearLoadDBFDirection"));
					// Delete is added only on grid rows whose zap status internal value is 5, and
					// only for non-admin users; an admin viewing a status-5 row gets no delete
					// command.
					if (ownerType == CommandMode.GridItem && ValueUtilites.ToInt(EntityUtilites.GetInternalValue(SluchUtilites.GetZapStatus(sluch))) == 5 && !DataService.IsAdmin)
						GridCommandUtilites.AddDeleteCommand(context, SchetReestrView.DefaultGrid);
					break;
			}
		}
	}
}
