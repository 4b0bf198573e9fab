/*
 * Starts the referral module, with or without its editor setting, and drives direction forms. The
 * tests cover editing a stored direction, issuing one through the search and card dialogs,
 * changing a case's program, refusing a zero sum, opening read-only and reserving an LPU service.
 * Rows come from TestStore.Row, and each test ends by resetting DataStore.Current and reading the
 * stored rows back. The issuing test shows forms for real, so two WinForms timers act as the user
 * inside each modal dialog's message loop. The menu tests open lists from the ManagerClientModule
 * entry of the main window.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Definitions;
using VCLib.Client;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class DirectionsTests
    {
        /// <summary>Starts the IDES client module and the referral module that it maps (ManagerClientModule), with the module's settings.</summary>
        private static void StartDirectionsModule(bool editor = true)
        {
            ClientModuleStarter starter = TestClient.StartModules();
            ClientModule module = (ClientModule)Activator.CreateInstance(ServiceLocatorClient.GetType("IDES", "ManagerClientModule"), true);
            starter.AddClientModule(module);
            // Only the editor setting, DirectionsEditor set to true, makes stored directions
            // editable. An empty settings table opens them read-only, as the read-only test
            // checks.
            module.RegisterDictionaries(new ItemGroup("ManagerClientModule"), editor ? new Hashtable { { "DirectionsEditor", "true" } } : new Hashtable());
        }

        /// <summary>A contract unit with its link to an LPU contract of this year.</summary>
        private static (EntityData unit, EntityData link) UnitWithLpuContract()
        {
            EntityData unit = TestStore.Row("IDES.CONTRACT_SUBJECT_UNIT", ("Specification", "Группа 1"));
            // The contract runs from the first to the last day of the current year, computed from
            // today, so it is in force whenever the test runs.
            EntityData contract = TestStore.Row("IDES.LPU_CONTRACT", ("Number", "Л-1"), ("DateBegin", new DateTime(DateTime.Today.Year, 1, 1)), ("DateEnd", new DateTime(DateTime.Today.Year, 12, 31)));
            // The link ties the contract to the unit by key; directions refer to the link, not to
            // the contract.
            EntityData link = TestStore.Row("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT", ("Number", "1"), ("LpuContract", contract.Key), ("ContractSubjectUnit", unit.Key));
            return (unit, link);
        }

        [Fact]
        public void ADirectionOpenedFromItsListIsKeptThroughItsForm()
        {
            StartDirectionsModule();
            Assert.Contains("COMMAND_OPEN_FORM|IDES.DIRECTION", ClientApplication.Routes);
            var (unit, link) = UnitWithLpuContract();
            EntityData direction = TestStore.Row("IDES.DIRECTION", ("Number", "7"), ("IssueDate", DateTime.Today), ("ContractSubjectUnit", unit.Key), ("ContractSubjectLinkLpuContract", link.Key));

            VCLibDataForm form = ClientApplication.OpenForm(direction);
            // The direction's open-form route, registered by the module, gives the DirectionForm
            // card.
            Assert.IsType<DirectionForms.DirectionForm>(form);
            form.InitializeBinding();
            Assert.Equal("7", form.Controls.Find("numberTextBox", true).Single().Text);
            form.Controls.Find("numberTextBox", true).Single().Text = "7-А";
            // The sum box fills Summa, so "1500" comes back as 1500.
            form.Controls.Find("sumBox", true).Single().Text = "1500";
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData stored = DataStore.Current.Select(EntityDefinition.Get("IDES.DIRECTION"), r => true).Single();
            Assert.Equal("7-А", stored.Record.Get("Number"));
            Assert.Equal(1500m, Convert.ToDecimal(stored.Record.Get("Summa")));
        }

        [Fact]
        public void ANewDirectionIsIssuedForThePersonChosenAmongTheInsuredsPolicies()
        {
            StartDirectionsModule();
            var (unit, link) = UnitWithLpuContract();
            EntityData insured = TestStore.Row("IDES.INSURED", ("LastName", "Иванов"), ("FirstName", "Иван"), ("FIO", "Иванов Иван"));
            EntityData policy = TestStore.Row("IDES.POLICY", ("Number", "1"), ("Insured", insured.Key), ("ContractSubjectUnit", unit.Key));

            // "Направить" opens the search; the user finds the insured (by the policy number), chooses his
            // policy, adds a direction, fills its card and confirms it, then closes the search.
            ClientApplication.ShowForms = true;
            // WinForms timers tick on the UI thread, so they fire inside the modal loops that
            // RunCommand and the add link start. Each timer polls every 200 ms until its form is
            // visible.
            Timer card = new Timer { Interval = 200 }, search = new Timer { Interval = 200 };
            card.Tick += (s, e) =>
            {
                // The card is the DirectionForms form. Until one is visible the tick returns and
                // the timer keeps polling.
                if (!(Application.OpenForms.OfType<DirectionForms.DirectionForm>().FirstOrDefault(f => f.Visible) is DirectionForms.DirectionForm form))
                    return;
                // Stopping first keeps the tick from acting twice while the OK click runs.
                card.Stop();
                ((GEst.UI.VCLibLinkBox)form.Controls.Find("serviceLinkBox", true).Single()).BoundValue = link.AsView();
                form.Controls.Find("sumBox", true).Single().Text = "1000";
                ((Button)form.Controls.Find("OkButton", true).Single()).PerformClick();
            };
            search.Tick += (s, e) =>
            {
                // The search is a different form type, Ui.Direction.DirectionForm, with the same
                // class name as the card.
                if (!(Application.OpenForms.OfType<Ui.Direction.DirectionForm>().FirstOrDefault(f => f.Visible) is Ui.Direction.DirectionForm form))
                    return;
                search.Stop();
                form.Controls.Find("txtFamily", true).Single().Text = "1";
                DataLayer.SelectionApplier.Apply(form, insured);
                ((ListView)form.Controls.Find("ResultGrid", true).Single()).Items[0].Selected = true;
                // The card timer starts before the add link is clicked, because the click opens
                // the card modally and does not return until it closes.
                card.Start();
                LinkLabel add = (LinkLabel)form.Controls.Find("AddLink", true).Single();
                typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(add, new object[] { new LinkLabelLinkClickedEventArgs(add.Links[0]) });
                // Setting DialogResult closes the search after the direction is added, which lets
                // RunCommand return.
                form.DialogResult = DialogResult.Cancel;
            };
            search.Start();
            try
            {
                // RunCommand shows the search modally and returns only after the timers have
                // closed it. Its result must not be null.
                Assert.NotNull(ClientApplication.RunCommand("NewDirection", null, null));
            }
            finally
            {
                // Timers are disposed and ShowForms is reset even when the command fails, so later
                // tests run with hidden forms.
                card.Dispose();
                search.Dispose();
                ClientApplication.ShowForms = false;
            }

            DataStore.Current = null;
            EntityData stored = DataStore.Current.Select(EntityDefinition.Get("IDES.DIRECTION"), r => true).Single();
            // The card only set the link and the sum; the policy is the one chosen in the search.
            Assert.Equal(policy.Key, stored.Record.Get("Policy"));
            Assert.Equal(unit.Key, stored.Record.Get("ContractSubjectUnit"));
            Assert.Equal(link.Key, stored.Record.Get("ContractSubjectLinkLpuContract"));
            Assert.Equal(1000m, Convert.ToDecimal(stored.Record.Get("Summa")));
        }

        [Fact]
        public void ChangingTheProgramOfACaseOnTheCasesListStoresTheChosenProgramOfItsUnit()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData unit = TestStore.Row("IDES.CONTRACT_SUBJECT_UNIT", ("Specification", "Группа 1"));
            // Two programs of one unit: other is saved first and the case uses program, so the
            // change shows only if the case moves to other.
            EntityData other = TestStore.Row("IDES.CONTRACT_PROGRAM", ("ContractSubjectUnit", unit.Key));
            EntityData program = TestStore.Row("IDES.CONTRACT_PROGRAM", ("ContractSubjectUnit", unit.Key));
            EntityData schet = TestStore.Row("IDES.SCHET", ("Status", 5));
            EntityData zap = TestStore.Row("IDES.SCHET_ZAP", ("Schet", schet.Key));
            EntityData sluch = TestStore.Row("IDES.SCHET_SLUCH", ("Schet", schet.Key), ("SchetZap", zap.Key), ("ContractProgram", program.Key));

            ((ToolStripMenuItem)window.MainMenuStrip.Items["ManagerClientModule"]).DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "Случаи").PerformClick();
            // The process is a button on the case list's single toolstrip, found by its name.
            ToolStripItem change = Assert.IsType<ListForm>(ClientApplication.OpenedForms.Last()).Controls.OfType<ToolStrip>().Single().Items["ChangeSluchProgramProcess"];
            Assert.Equal("Смена программы страхования", change.Text);
            // The toolbar process runs with no chooser hooked and still stores the unit's other
            // program in the case.
            change.PerformClick();

            DataStore.Current = null;
            Assert.Equal(other.Key, EntityData.Load(sluch.Definition, sluch.Partition, sluch.Key).Record.Get("ContractProgram"));
        }

        [Fact]
        public void ADirectionWithoutAPositiveSumIsRefusedWithTheDirectionsOwnMessage()
        {
            StartDirectionsModule();
            var (unit, link) = UnitWithLpuContract();
            EntityData direction = TestStore.Row("IDES.DIRECTION", ("Number", "8"), ("IssueDate", DateTime.Today), ("ContractSubjectUnit", unit.Key), ("ContractSubjectLinkLpuContract", link.Key));

            VCLibDataForm form = ClientApplication.OpenForm(direction);
            form.InitializeBinding();
            // A sum of 0 fails the positive-sum rule, and LastError carries the direction's own
            // message.
            form.Controls.Find("sumBox", true).Single().Text = "0";
            Assert.False(form.SaveEntity(true));
            Assert.Contains("Сумма направления должна быть больше нуля", form.LastError);
        }

        [Fact]
        public void WithoutTheEditorSettingAStoredDirectionOnlyShows()
        {
            StartDirectionsModule(editor: false);
            var (unit, link) = UnitWithLpuContract();
            EntityData direction = TestStore.Row("IDES.DIRECTION", ("Number", "9"), ("IssueDate", DateTime.Today), ("ContractSubjectUnit", unit.Key), ("ContractSubjectLinkLpuContract", link.Key));

            VCLibDataForm form = ClientApplication.OpenForm(direction);
            form.InitializeBinding();
            // With the empty settings table, the form opens in the read-only context.
            Assert.Equal("ReadOnlyContext", form.ContextName);
            Assert.True(form.IsReadOnly);
        }

        [Fact]
        public void AnLpuServiceChosenOnTheDirectionCardIsReservedForTheDirectionAndListed()
        {
            StartDirectionsModule();
            var (unit, link) = UnitWithLpuContract();
            // A contractor is set on the unit, and the unit is written straight to the store
            // without Save.
            unit.Record.Set("Contractor", TestStore.Row("IDES.CONTRACTOR", ("Name", "ООО Ромашка")).Key);
            DataStore.Current.Write(unit.Record);
            EntityData program = TestStore.Row("IDES.CONTRACT_PROGRAM", ("ContractSubjectUnit", unit.Key));
            EntityData policy = TestStore.Row("IDES.POLICY", ("Number", "1"), ("ContractSubjectUnit", unit.Key));
            EntityData lpu = TestStore.Row("IDES.LPU", ("Name", "Поликлиника"));
            EntityData service = TestStore.Row("IDES.LPU_SERVICE", ("Code", "A1"), ("Name", "Приём терапевта"), ("Price", 500m), ("LpuPrice", TestStore.Row("IDES.LPU_PRICE", ("Lpu", lpu.Key)).Key));
            // A second service, priced 900, belongs to another LPU. Since the chooser shows only
            // services of the direction's LPU, it must not be offered.
            TestStore.Row("IDES.LPU_SERVICE", ("Code", "B1"), ("Price", 900m), ("LpuPrice", TestStore.Row("IDES.LPU_PRICE", ("Lpu", TestStore.Row("IDES.LPU", ("Name", "Другое")).Key)).Key));
            EntityData direction = TestStore.Row("IDES.DIRECTION", ("Number", "10"), ("IssueDate", DateTime.Today), ("Summa", 1000m), ("ContractSubjectUnit", unit.Key),
                ("ContractSubjectLinkLpuContract", link.Key), ("ContractProgram", program.Key), ("Policy", policy.Key), ("Lpu", lpu.Key));

            // «Добавить услуги ЛПУ» offers the services of the direction's LPU; the user picks one.
            VCLibDataForm form = ClientApplication.OpenForm(direction);
            form.InitializeBinding();
            int offered = 0;
            // Acts as the chooser: it counts the offered rows, gives the grid a BindingContext so
            // a row can be made current, and picks the first row.
            Action<ListForm> choose = list => { offered = list.Grid.Rows.Count; list.Grid.BindingContext = new BindingContext(); list.Grid.CurrentCell = list.Grid.Rows[0].Cells[0]; };
            ClientApplication.Choosing += choose;
            try
            {
                LinkLabel add = (LinkLabel)form.Controls.Find("addServicesLink", true).Single();
                typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(add, new object[] { new LinkLabelLinkClickedEventArgs(add.Links[0]) });
            }
            finally { ClientApplication.Choosing -= choose; }
            Assert.Equal(1, offered);
            // The chosen service is listed with its name in the second column.
            Assert.Equal("Приём терапевта", ((ListView)form.Controls.Find("servicesListView", true).Single()).Items.Cast<ListViewItem>().Single().SubItems[1].Text);
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData reserve = DataStore.Current.Select(EntityDefinition.Get("IDES.LPU_SERVICE_LINK_RESERVE"), r => true).Single();
            Assert.Equal(direction.Key, ((ReferenceValue)reserve.Record.GetValue("Direction")).Entity.Key);
            Assert.Equal(service.Key, ((ReferenceValue)reserve.Record.GetValue("LpuService")).Entity.Key);
            // Saving reserves the service for the direction and adds its price to the sum: 1000 +
            // 500 = 1500.
            Assert.Equal(1500m, Convert.ToDecimal(EntityData.Load(direction.Definition, direction.Partition, direction.Key).Record.Get("Summa")));
        }

        [Fact]
        public void TheClosedMenuEntryListsTheDirections()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            TestStore.Row("IDES.DIRECTION", ("Number", "1"));
            EntityData closed = TestStore.Row("IDES.DIRECTION", ("Number", "2"));
            // Only the second direction gets a reserve execute info row, written straight to the
            // store, and only that direction is listed.
            closed.Record.Set("ReserveExecuteInfo", TestStore.Row("IDES.RESERVE_EXECUTE_INFO", ("Direction", closed.Key)).Key);
            DataStore.Current.Write(closed.Record);

            ((ToolStripMenuItem)window.MainMenuStrip.Items["ManagerClientModule"]).DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "Закрытые").PerformClick();
            ListForm list = Assert.IsType<ListForm>(ClientApplication.OpenedForms.Last());
            Assert.Equal("IDES.DIRECTION", list.DataName);
            // The list's grid is bound to a DataTable, and its Number column holds just the closed
            // direction, 2.
            Assert.Equal(new object[] { "2" }, ((System.Data.DataTable)list.Grid.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => r["Number"]));
        }
    }
}
