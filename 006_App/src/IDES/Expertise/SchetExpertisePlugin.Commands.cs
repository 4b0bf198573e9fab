using System.Collections;
using System.IO;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Client;
using VCLib.SDProcessing;

namespace Ides.Expertise
{
	/// <summary>
	/// The half of the schet register module that fills its menu: the lists of schets by status, made
	/// with CreateSchetCreationContext, the record card (SchetZapForm) that presents a schet, and the
	/// commands that DefineCommands offers on those lists.
	/// </summary>
	public partial class SchetExpertisePlugin
	{
		public override void RegisterDictionaries(ItemGroup group, Hashtable parameters)
		{
			group.Add(CreateSchetList("Открытые", new[] { 1 }, "LpuSchetCreationCtx"));
			group.Add(CreateSchetList("Закрытые", new[] { 2 }, "LpuSchetCreationCtx"));
			group.Add(CreateSchetList("Загруженные", new[] { 4, 6 }, "LoadedSchets"));
			group.Add(CreateSchetList("Принятые", new[] { 5 }, "AcceptedSchets"));
			ClientManager.RegisterTypePresenter("IDES.SCHET", typeof(SchetZapForm));
			ClientManager.RegisterTypePresenter("IDES.SCHET_ACT", typeof(SchetActForm));
			ClientManager.RegisterTypePresenter("IDES.SCHET_GROUP", typeof(global::SchetGroup.SchetGroupForm));
			ClientApplication.RegisterRoute("TakeReestr", null, this);
			ClientApplication.RegisterRoute("TakeReestrRVL", null, this);
			foreach (string command in new[] { "DoExpertise", "OpenReestrAct", "CloseReestrBase", "SetSchetGroup" })
				ClientApplication.RegisterRoute(command, "IDES.SCHET", this);
		}

		public override void ExecuteProcess(Process process, ProcessOutput output)
		{
			RunSchetCommand(process, output);
		}

		/// <summary>
		/// Runs the register's list commands for the schet of the current row (the process's argument); the
		/// schet creation module, which consumes DoExpertise and OpenReestrAct too, hands them here.
		/// </summary>
		internal static void RunSchetCommand(Process process, ProcessOutput output)
		{
			SchetEntity schet = process.Value as SchetEntity;
			switch (process.Name)
			{
				case "DoExpertise":
					RunSchetExpertise(schet);
					break;
				case "CloseReestrBase":
					output.Messages.AddRange(ProcessProvider.PushProcess(AccountAcceptance.AcceptSchetJobs.CreateAcceptSchetProcess(schet)).Messages);
					break;
				case "OpenReestrAct":
					if (schet.Record.Get("SchetAct") != null)
						ClientApplication.OpenForm(((ReferenceValue)schet.Record.GetValue("SchetAct")).Entity);
					break;
				case "SetSchetGroup":
					SelectedGroup chosen = ClientApplication.SelectObjects(new DictionaryItem { ListName = "IDES.SCHET_GROUP" }, true);
					if (chosen != null && chosen.Count > 0)
					{
						schet.SchetGroup = (IdesSchetGroups.SchetGroup)chosen[0];
						schet.Save();
					}
					break;
				case "TakeReestr":
				case "TakeReestrRVL":
					byte[] file = process.Value as byte[];
					using (OpenFileDialog dialog = new OpenFileDialog())
						if (file == null && ClientApplication.ShowForms && dialog.ShowDialog(ClientApplication.MainWindow) == DialogResult.OK)
							file = File.ReadAllBytes(dialog.FileName);
					if (file != null && process.Name == "TakeReestr")
						InvoiceImport.InvoiceImportOps.ImportInvoices(file);
					else if (file != null)
						InvoiceRecords.InvoiceRecordOps.RecordInvoices(file);
					break;
			}
		}

		private ItemEntry CreateSchetList(string caption, int[] statuses, string context)
		{
			ServiceRequest request = CreateSchetCreationContext(caption, statuses, context);
			request.Caption = caption;
			request.Selection = request.RequestFilters;
			return UserInterfaceGroup.CreateCommandControl(request);
		}
	}

	/// <summary>The schet's act (the module's Schet_ActView), in its plainest form: its number, sums and schet.</summary>
	public class SchetActForm : Ides.Dictionaries.DictionaryForm
	{
		public SchetActForm() : base("Number", "TotalCost", "PayOut", "Schet")
		{
		}
	}
}
