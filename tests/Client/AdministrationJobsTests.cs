/*
 * Exercises the administration and reference-data screens through the main menu of a started
 * client. Each test reaches a form, fills its bound controls, saves, then resets DataStore.Current
 * and checks what was written. Two tests also start the server application for processes that need
 * it, uniting duplicate insured persons and clearing a contract, and stop it in a finally block.
 * Helpers find menu entries by module name and caption, open the add form of a module's page, and
 * write raw rows with Put, returning their keys so later rows can refer to them.
 */
using System.Linq;
using System.Windows.Forms;
using Definitions;
using VCLib.Client;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class AdministrationJobsTests
    {
        private static ToolStripItem MenuEntry(Ides.Forms.MainForm window, string module, string entry)
        {
            // Top-level items are looked up by Name, the module's name; the entry under it is
            // matched by caption, and Single fails the test if that caption is missing or
            // repeated.
            ToolStripMenuItem menu = (ToolStripMenuItem)window.MainMenuStrip.Items[module];
            return menu.DropDownItems.OfType<ToolStripItem>().Single(i => i.Text == entry);
        }

        /// <summary>Добавить on the LPU manager's page that the menu entry opens: the form the module gives for a new row.</summary>
        private static VCLibDataForm AddOnLpuManagersPage(Ides.Forms.MainForm window, string entry)
        {
            MenuEntry(window, "LpuManagerClientModule", entry).PerformClick();
            // The page is taken from the form the click opened last, and Single expects exactly
            // one such page on it.
            GEst.UI.ItemsPageBase page = ClientApplication.OpenedForms.Last().Controls.OfType<GEst.UI.ItemsPageBase>().Single();
            // The edit form is created from the page's entity name and storage, as the module
            // would create it for a new row, and it is bound before its controls are filled.
            VCLibDataForm form = (VCLibDataForm)GEst.UI.EditForms.Create(page.EntityName, page.ClientStorage, null, page, null);
            form.InitializeBinding();
            return form;
        }

        [Fact]
        public void AnLpuIsKeptThroughTheLpuManagersForm()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            VCLibDataForm form = AddOnLpuManagersPage(window, "ЛПУ");
            Assert.IsType<Ides.Processes.LpuManager.LpuEditForm>(form);
            form.Controls.Find("dbcTextBox2", true).Single().Text = "Поликлиника 3";
            ((GEst.UI.VCLibDateBox)form.Controls.Find("vcLibDateBox2", true).Single()).BoundValue = new System.DateTime(2030, 12, 31);
            // The message argument makes a failed save report the form's own error.
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.LPU"), r => true).Single();
            Assert.Equal("Поликлиника 3", kept.Record.Get("Name"));
            Assert.Equal(new System.DateTime(2030, 12, 31), kept.Record.Get("LicenseDateEnd"));
        }

        [Fact]
        public void AnLpuWithoutItsLicenceEndIsNotSaved()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            VCLibDataForm form = AddOnLpuManagersPage(window, "ЛПУ");
            form.Controls.Find("dbcTextBox2", true).Single().Text = "Поликлиника 3";
            // Without LicenseDateEnd the save is refused with that field's required-field error,
            // and no LPU row is written.
            Assert.False(form.SaveEntity(true));
            Assert.Equal("LicenseDateEnd: Обязательное поле", form.LastError);
            Assert.Empty(DataStore.Current.Select(EntityDefinition.Get("IDES.LPU"), r => true));
        }

        [Fact]
        public void TheTaxesEntryOpensTheAddressesWhoseFormKeepsAnAddress()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            MenuEntry(window, "SetTaxesClientModule", "Налог").PerformClick();
            // The entry shows the module's dialog of addresses (modal: not shown in the tests); Добавить on it:
            VCLibDataForm form = new Ides.Processes.SetTaxes.SetTaxesDialog().AddRow();
            Assert.IsType<Ides.Processes.SetTaxes.SetTaxesForm>(form);
            form.InitializeBinding();
            form.Controls["StreetTextBox"].Text = "Ленина";
            form.Controls["HouseBox"].Text = "12";
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.ADDRESS"), r => true).Single();
            Assert.Equal("Ленина", kept.Record.Get("StreetText"));
            Assert.Equal("12", kept.Record.Get("House"));
        }

        [Fact]
        public void AProcedureReplacementIsKeptThroughTheAdministrationsForm()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            ToolStripMenuItem replace = (ToolStripMenuItem)MenuEntry(window, "AdministrationClientModule", "Тестирование заменяемых процедур");
            replace.DropDownItems.OfType<ToolStripItem>().Single(i => i.Text == "Настройка замены вызываемых процедур").PerformClick();
            // The nested entry opens a list, and AddRow on it gives the form for a new replacement
            // row.
            VCLibDataForm form = ((ListForm)ClientApplication.OpenedForms.Last()).AddRow();
            form.InitializeBinding();
            form.Controls["OriginalSPNameBox"].Text = "sp_SchetRecalc";
            form.Controls["CurrentSPNameBox"].Text = "sp_SchetRecalcTest";
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.SP_REPLACE"), r => true).Single();
            Assert.Equal("sp_SchetRecalcTest", kept.Record.Get("CurrentSPName"));
        }

        [Fact]
        public void AnLpuGroupIsKeptThroughTheAdministrationsForm()
        {
            TestClient.Start();
            VCLibDataForm form = ClientApplication.OpenForm(EntityData.Create("IDES.LPU_GROUP", true));
            Assert.IsType<LpuGroupForms.LpuGroupForm>(form);
            form.InitializeBinding();
            form.Controls.Find("NameDbcTextBox", true).Single().Text = "Стоматологии";
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            Assert.Equal("Стоматологии", DataStore.Current.Select(EntityDefinition.Get("IDES.LPU_GROUP"), r => true).Single().Record.Get("Name"));
        }

        private static EntityData Insured(string lastName, string firstName)
        {
            EntityData insured = EntityData.Create("IDES.INSURED", true);
            insured.Record.Set("LastName", lastName);
            insured.Record.Set("FirstName", firstName);
            insured.Save();
            return insured;
        }

        [Fact]
        public void UniteOnTheMarkedInsuredsKeepsTheChosenOneWithTheChosenValuesAndThePoliciesOfTheOther()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            // The two insureds differ only in LastName, so that is the one attribute whose choice
            // changes the result.
            EntityData kept = Insured("Иванов", "Иван"), duplicate = Insured("Иваноф", "Иван");
            IDES.ServerApp.App.Start();
            try
            {
                EntityData policy = EntityData.Create("IDES.POLICY", true);
                // The policy belongs to the duplicate; after uniting it is expected to refer to
                // the kept insured.
                policy.Record.Set("Insured", duplicate.Key);
                policy.Save();
                MenuEntry(window, "PolicyClientModule", "Застрахованные").PerformClick();
                ListForm list = (ListForm)ClientApplication.OpenedForms.Last();
                // Selecting every row marks both insureds for the unite process on the list's
                // toolbar.
                list.Grid.SelectAll();
                list.Controls.OfType<ToolStrip>().Single().Items["UniteObjectsProcess"].PerformClick();

                // The unite dialog: each attribute's value from the kept one, the last name from the other.
                Form dialog = Assert.IsType<UniteObjectsDialog.UniteObjectsForm>(ClientApplication.OpenedForms.Last());
                dialog.Show();
                // Each group box stands for one attribute. In the LastName group the option from
                // the duplicate is checked, and in every other group the option from the kept
                // insured.
                foreach (GroupBox group in dialog.Controls.Find("AttributeGroupsPanel", true).Single().Controls.OfType<GroupBox>())
                    group.Controls.OfType<RadioButton>().Single(r => Equals(((AttributeChoices.AttributeOption)r.Tag).GetAttribute().Key,
                        group.Text.Trim() == "LastName" ? duplicate.Key : kept.Key)).Checked = true;
                ((Button)dialog.Controls.Find("UniteButton", true).Single()).PerformClick();
            }
            finally
            {
                IDES.ServerApp.App.Stop();
            }

            DataStore.Current = null;
            EntityData united = DataStore.Current.Select(EntityDefinition.Get("IDES.INSURED"), r => true).Single();
            // One insured remains, under the kept key, carrying the duplicate's last name.
            Assert.Equal(kept.Key, united.Key);
            Assert.Equal("Иваноф", united.Record.Get("LastName"));
            Assert.Equal(kept.Key, DataStore.Current.Select(EntityDefinition.Get("IDES.POLICY"), r => true).Single().Record.Get("Insured"));
        }

        [Fact]
        public void ATraceSetUpFromItsFormIsKeptAndTheProgramStartsWithIt()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            ToolStripMenuItem menu = (ToolStripMenuItem)window.MainMenuStrip.Items["AdministrationClientModule"];
            ToolStripMenuItem trace = menu.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "Тестирование отладчика");
            trace.DropDownItems.OfType<ToolStripItem>().Single(i => i.Text == "Настройки").PerformClick();
            VCLibDataForm form = ((ListForm)ClientApplication.OpenedForms.Last()).AddRow();
            form.InitializeBinding();
            // Whenever the client asks the user to choose from a list, this handler makes the
            // IDES.COUNTRY row current in it instead.
            System.Action<ListForm> choose = l => l.Grid.CurrentCell = l.Grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Name"].Value == "IDES.COUNTRY").Cells[0];
            // Choosing is a static event, so the handler is removed in finally to keep it from
            // answering choices in later tests.
            ClientApplication.Choosing += choose;
            try
            {
                // Control.OnClick is protected, so the click on EntitiesBox is raised by
                // reflection; that click is what asks for the choice the handler answers.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form.Controls["EntitiesBox"], new object[] { System.EventArgs.Empty });
            }
            finally
            {
                ClientApplication.Choosing -= choose;
            }
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            // Server modules are started only after the save and the store reset, so the cache can
            // find the trace only if it was stored.
            TestClient.StartServerModules();
            Assert.NotNull(EntityTrace.EntityTraceCache.Instance.FindEntity("IDES.COUNTRY"));
        }

        [Fact]
        public void ACountrySavedWhileTheTraceNamesItsEntityGetsItsTraceEvent()
        {
            TestClient.Start();
            object trace = Put("IDES.ENTITY_TRACE", ("Active", true), ("Entities", (long)EntityDefinition.Get("IDES.COUNTRY").Id)); // as the trace's form stores it
            TestClient.StartServerModules(); // the trace holder reads the traces when the module starts
            // The country list is opened straight from a dictionary item, not through the menu.
            VCLibDataForm form = ((ListForm)ClientApplication.OpenList(new DictionaryItem { DisplayName = "Страны", ListName = "IDES.COUNTRY" })).AddRow();
            form.InitializeBinding();
            form.Controls["NameBox"].Text = "Россия";
            form.Controls["Alpha3Box"].Text = "RUS";
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            VCLib.Entities.Record traced = DataStore.Current.Select(EntityDefinition.Get("IDES.ENTITY_TRACE_EVENT"), r => true).Single().Record;
            object country = DataStore.Current.Keys(EntityDefinition.Get("IDES.COUNTRY"), null).Single();
            // The event is expected to refer to the trace by key, to hold the country's key
            // converted to text, and to be marked as new.
            Assert.Equal(new object[] { trace, System.Convert.ToString(country), true }, new[] { traced.Get("EntityTrace"), traced.Get("ObjectID"), traced.Get("New") });
        }

        /// <summary>
        /// Writes one record of the named entity with the listed column values and returns its key;
        /// nothing else is set on it.
        /// </summary>
        private static object Put(string dataName, params (string Column, object Value)[] values)
        {
            EntityData row = EntityData.Create(dataName, false);
            foreach (var (column, value) in values)
                row.Record.Set(column, value);
            DataStore.Current.Write(row.Record);
            return row.Key;
        }

        /// <summary>A contract with one row of each kind that clearing it deletes, and its program (premium 1000).</summary>
        private static object ContractWithItsMovements(string number)
        {
            object subject = Put("IDES.CONTRACT_SUBJECT", ("Number", number));
            object unit = Put("IDES.CONTRACT_SUBJECT_UNIT", ("ContractSubject", subject));
            // Reference columns take keys returned by earlier Put calls, so every row is written
            // after the rows it refers to; a nested call writes the inner row first.
            object program = Put("IDES.CONTRACT_PROGRAM", ("ContractSubjectUnit", unit), ("InsurancePremium", 1000m), ("InsuredSum", 50000m), ("AvailableSum", 40000m));
            Put("IDES.AGREEMENT_LINK_CONTRACT_PROGRAM", ("Agreement", Put("IDES.AGREEMENT", ("ContractSubject", subject))), ("ContractProgram", program));
            Put("IDES.POLICY_AMOUNT_HISTORY", ("PolicyLinkContractProgram", Put("IDES.POLICY_LINK_CONTRACT_PROGRAM", ("ContractProgram", program))));
            Put("IDES.CONTRACT_PROGRAM_MOVEMENT", ("InitialContractProgram", program), ("Amount", 100m));
            object direction = Put("IDES.DIRECTION", ("ContractProgram", program), ("ContractSubjectUnit", unit));
            // These four kinds of rows refer to the direction rather than to the program.
            foreach (string dataName in new[] { "IDES.DIRECTION_SUM_HISTORY", "IDES.LPU_SERVICE_LINK_RESERVE", "IDES.RESERVE_EXECUTE_INFO", "IDES.SUM_REST" })
                Put(dataName, ("Direction", direction));
            // Returns the program's key, which the test later uses to compare premiums.
            return program;
        }

        [Fact]
        public void ClearContractDeletesWhatItsWarningListsOfThatContractAndNoOther()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            // The contracts are built in order, so each kind ends up with one row per contract,
            // the cleared contract's first.
            object cleared = ContractWithItsMovements("ДМС-1"), kept = ContractWithItsMovements("ДМС-2");
            IDES.ServerApp.App.Start();
            // The module asks before it clears: the user answers Yes.
            Timer answer = new Timer { Interval = 100 };
            // Clearing asks for confirmation first. A Windows Forms timer ticks on the UI thread's
            // message loop, which the modal question keeps running, so the tick can answer while
            // the question blocks the click below.
            answer.Tick += (s, e) =>
            {
                // ToList takes the buttons before any is clicked, because a click can close a form
                // and change Application.OpenForms during the loop; the ampersand is dropped so a
                // caption with a mnemonic still matches.
                foreach (Button yes in Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<Button>()).Where(b => b.Text.Replace("&", "") == "Yes").ToList())
                    yes.PerformClick();
            };
            try
            {
                answer.Start();
                MenuEntry(window, "JurContractClientModule", "Договора ДМС").PerformClick();
                ListForm list = (ListForm)ClientApplication.OpenedForms.Last();
                // The list form is never shown, so its grid is given a BindingContext of its own,
                // which lets its rows exist before the first one is made current.
                list.Grid.BindingContext = new BindingContext();
                // The first row is expected to be the first contract built, the one whose program
                // is checked as cleared.
                list.Grid.CurrentCell = list.Grid.Rows[0].Cells[0];
                list.Controls.OfType<ToolStrip>().Single().Items["ClearContractSubject"].PerformClick();
            }
            finally
            {
                answer.Dispose();
                IDES.ServerApp.App.Stop();
            }

            DataStore.Current = null;
            // Each listed kind is expected to keep only the row keyed 2, the second contract's.
            foreach (string dataName in new[] { "IDES.AGREEMENT", "IDES.AGREEMENT_LINK_CONTRACT_PROGRAM", "IDES.POLICY_AMOUNT_HISTORY", "IDES.CONTRACT_PROGRAM_MOVEMENT",
                "IDES.DIRECTION", "IDES.DIRECTION_SUM_HISTORY", "IDES.LPU_SERVICE_LINK_RESERVE", "IDES.RESERVE_EXECUTE_INFO", "IDES.SUM_REST" })
                Assert.Equal(new object[] { 2L }, DataStore.Current.Keys(EntityDefinition.Get(dataName), null).ToArray());
            // Policy links are not deleted: both are expected to remain.
            Assert.Equal(2, DataStore.Current.Keys(EntityDefinition.Get("IDES.POLICY_LINK_CONTRACT_PROGRAM"), null).Count);
            // The cleared program itself remains, but its premium drops from 1000 to 0, while the
            // other program keeps 1000.
            Assert.Equal(0m, DataStore.Current.Read(EntityDefinition.Get("IDES.CONTRACT_PROGRAM"), cleared).Get("InsurancePremium"));
            Assert.Equal(1000m, DataStore.Current.Read(EntityDefinition.Get("IDES.CONTRACT_PROGRAM"), kept).Get("InsurancePremium"));
        }
    }
}
