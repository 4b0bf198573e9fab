/*
 * Drives the contract windows of the client from the main menu down to their cards and the cards
 * opened from them, then checks what the stored rows hold afterwards. Each test starts the client,
 * with TestClient.StartWithServerModules where a process runs on the policy list, and stores the
 * rows it needs with StoredSubject, StoredSubjectOf2026, Row or direct writes. It usually opens
 * the contract card through OpenFromTheContractList. Clicks and link clicks are raised through
 * reflection on the controls' protected On methods. A handler on ClientApplication.Choosing
 * answers the pick lists a click opens, and stays attached only for a try/finally.
 */
using System.Linq;
using System.Windows.Forms;
using Definitions;
using VCLib.Client;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit does not run tests of one collection in parallel, which matters here because the tests
    /// share the static DataStore.Current, ClientApplication.OpenedForms and the Choosing event.
    /// </summary>
    [Collection("EntityModel")]
    public class ContractJobsTests
    {
        /// <summary>A stored contract subject in force through 2026.</summary>
        private static EntityData StoredSubjectOf2026(string number)
        {
            // The dates are set after StoredSubject has saved the row, so the subject is saved a
            // second time with them.
            EntityData subject = StoredSubject(number);
            subject.Record.Set("IssueDate", new System.DateTime(2026, 1, 1));
            subject.Record.Set("DateEnd", new System.DateTime(2026, 12, 31));
            subject.Save();
            return subject;
        }

        private static EntityData StoredSubject(string number)
        {
            // The chain runs customer, then legal contract, then contract subject; each row is
            // saved before the next one takes it as a reference.
            EntityData customer = EntityData.Create("IDES.CONTRACTOR", true);
            customer.Record.Set("Name", "ООО Ромашка");
            customer.Save();
            EntityData contract = EntityData.Create("IDES.JUR_CONTRACT", true);
            contract.Record.GetValue("Contractor").Value = customer;
            contract.Save();
            EntityData subject = EntityData.Create("IDES.CONTRACT_SUBJECT", true);
            subject.Record.Set("Number", number);
            subject.Record.GetValue("JurContract").Value = contract;
            subject.Save();
            return subject;
        }

        private static Ides.Contracts.ContractSubjectForm OpenFromTheContractList(Ides.Forms.MainForm window, int row = 0)
        {
            // Clicking the menu entry opens the contract list, which is taken as the last opened
            // form.
            ToolStripMenuItem menu = (ToolStripMenuItem)window.MainMenuStrip.Items["JurContractClientModule"];
            menu.DropDownItems.OfType<ToolStripItem>().First(i => i.Text == "Договора ДМС").PerformClick();
            ListForm list = (ListForm)ClientApplication.OpenedForms.Last();
            // A grid that has never been shown has no BindingContext, so its rows would not be
            // built from the data source; giving it one lets Rows and CurrentCell be used.
            list.Grid.BindingContext = new BindingContext();
            // The row index picks the stored contract. Tests that store two contracts pass 1 to
            // open the second, which relies on the list showing the contracts in the order they
            // were stored.
            list.Grid.CurrentCell = list.Grid.Rows[row].Cells[0];
            // OpenRow opens the card of the current row; IsType fails the test if that card is of
            // another form type, and the card is bound before it is returned.
            var form = Assert.IsType<Ides.Contracts.ContractSubjectForm>(list.OpenRow());
            form.InitializeBinding();
            return form;
        }

        [Fact]
        public void AStoredContractOpensFromTheListAndKeepsTheNumberSeriesDatesAndFreeSumTypedInButNoFreeSumThatIsNoNumber()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData subject = StoredSubject("ДМС-1");
            Ides.Contracts.ContractSubjectForm form = OpenFromTheContractList(window);
            Control number = form.Controls.Find("numberTextBox", true).Single();
            // The number box shows the stored number once the card is bound.
            Assert.Equal("ДМС-1", number.Text);
            number.Text = "ДМС-2";
            form.Controls.Find("seriesTextBox", true).Single().Text = "АБ";
            var begin = (DateTimePicker)form.Controls.Find("beginDateBox", true).Single();
            begin.Value = new System.DateTime(2026, 2, 1);
            // Only a checked picker's value is saved. The end picker is checked without being
            // given a value, so it keeps its default, and the test expects today's date from it.
            begin.Checked = true;
            ((DateTimePicker)form.Controls.Find("endDateBox", true).Single()).Checked = true;
            Control freeSum = form.Controls.Find("FreeSumBox", true).Single();
            // A free sum that is no number stops the save, and LastError names the attribute
            // before its message; typing a number afterwards lets the same form save.
            freeSum.Text = "12x";
            Assert.False(form.SaveEntity(true));
            Assert.Equal("FreeSum: Введите число", form.LastError);
            freeSum.Text = "5000";
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData stored = EntityData.Load(subject.Definition, subject.Partition, subject.Key);
            Assert.Equal("ДМС-2", stored.Record.Get("Number"));
            Assert.Equal("АБ", stored.Record.Get("Series"));
            Assert.Equal(new System.DateTime(2026, 2, 1), stored.Record.Get("IssueDate"));
            // The picker's default value carries the current time, yet the stored end equals
            // DateTime.Today, so only the date part is kept.
            Assert.Equal(System.DateTime.Today, stored.Record.Get("DateEnd"));
            // The text typed into the free sum box comes back as the decimal 5000.
            Assert.Equal(5000m, stored.Record.Get("FreeSum"));
        }

        [Fact]
        public void TheContractCardKeepsItsNumberWhenACardShownOverItDisablesIt()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData subject = StoredSubject("ДМС-30");
            Ides.Contracts.ContractSubjectForm form = OpenFromTheContractList(window);
            // The card is shown, then disabled and enabled again, as another card opened over it
            // would do; the save must still store the number it was bound with.
            form.Show();
            form.Enabled = false;
            form.Enabled = true;
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            Assert.Equal("ДМС-30", EntityData.Load(subject.Definition, subject.Partition, subject.Key).Record.Get("Number"));
        }

        [Fact]
        public void ANewContractorAddedInTheContractsCustomerChooserIsStored()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            ((ToolStripMenuItem)window.MainMenuStrip.Items["JurContractClientModule"]).DropDownItems.OfType<ToolStripItem>().First(i => i.Text == "Договора ДМС").PerformClick();
            // AddRow on the contract list gives a new, unsaved contract card. It is shown so that
            // its customer link box can open a chooser.
            var card = Assert.IsType<Ides.Contracts.ContractSubjectForm>(((ListForm)ClientApplication.OpenedForms.Last()).AddRow());
            card.Show();
            // Filled in by the handler, so that the contractor form stays reachable once the
            // chooser has run.
            VCLibDataForm added = null;
            // Answers the customer chooser by adding a row through the offered list, filling the
            // short name and a second box, and saving the new contractor before the choice
            // returns.
            System.Action<ListForm> add = list =>
            {
                added = Assert.IsType<ContractForms.ContractorForm>(list.AddRow());
                added.InitializeBinding();
                added.Controls.Find("SHORT_NAME", true).Single().Text = "ООО Лютик";
                added.Controls.Find("UGRP_ID_2", true).Single().Text = "L-1";
                Assert.True(added.SaveEntity(true), added.LastError);
            };
            // The handler is attached only around the click; the finally removes it even when an
            // assert inside it fails, so later tests do not get it.
            ClientApplication.Choosing += add;
            // OnClick is protected, so reflection raises a click on the customer link box, and
            // that click opens the chooser answered above.
            try { typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(card.Controls.Find("contractorLinkBox", true).Single(), new object[] { System.EventArgs.Empty }); }
            finally { ClientApplication.Choosing -= add; }

            DataStore.Current = null;
            // The select finds the contractor by the Name attribute holding the text typed into
            // the SHORT_NAME box.
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.CONTRACTOR"), r => "ООО Лютик".Equals(r.Get("Name"))).Single();
            // A contractor added from the customer chooser is stored with no ParentID.
            Assert.Null(kept.Record.Get("ParentID"));
        }

        [Fact]
        public void ASubContractAddedOnTheContractCardIsSavedWithItsNumber()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData subject = StoredSubject("ДМС-3");
            Ides.Contracts.ContractSubjectForm card = OpenFromTheContractList(window);
            // The sub-contracts of the card sit in a grid of ContractSubjectUnit items; its AddRow
            // and OpenRow give the sub-contract form.
            var units = (GEst.Controls.ObjectList.CollectionGrid<App.ContractSubjects.ContractSubjectUnit>)card.Controls.Find("unitGrid", true).Single();

            var form = Assert.IsType<Ides.Contracts.ContractSubjectUnitForm>(units.AddRow());
            form.InitializeBinding();
            form.Controls.Find("txtNumber", true).Single().Text = "Отдел 1";
            Assert.True(form.SaveEntity(true), form.LastError);
            // Reopening the saved sub-contract from the same grid gives a form that, once shown,
            // has exactly one OK button.
            var reopened = Assert.IsType<Ides.Contracts.ContractSubjectUnitForm>(units.OpenRow());
            reopened.Show();
            Assert.Single(reopened.Controls.Find("OkButton", true));

            DataStore.Current = null;
            EntityData unit = DataStore.Current.Select(EntityDefinition.Get("IDES.CONTRACT_SUBJECT_UNIT"), r => true).Single();
            Assert.Equal("Отдел 1", unit.Record.Get("Specification"));
            // The sub-contract saved from its own form is kept under the contract subject of the
            // card.
            Assert.Equal(subject.Key, ((ReferenceValue)unit.Record.GetValue("ContractSubject")).Entity.Key);
        }

        [Fact]
        public void ASubContractOfAContractWithUnsavedChangesAsksToSaveFirst()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            StoredSubject("ДМС-4");
            Ides.Contracts.ContractSubjectForm card = OpenFromTheContractList(window);
            card.Controls.Find("numberTextBox", true).Single().Text = "ДМС-5";
            var units = (GEst.Controls.ObjectList.CollectionGrid<App.ContractSubjects.ContractSubjectUnit>)card.Controls.Find("unitGrid", true).Single();

            // With the number retyped on the card and not yet saved, AddRow gives no sub-contract
            // form, and the last message shown asks the user to save first.
            Assert.Null(units.AddRow());
            Assert.Equal("Для продолжения необходимо сохранить", ClientApplication.ShownMessages.Last());
        }
            [Fact]
        public void AnLpuContractOpensFromItsListWithItsLpusPageAndKeepsTheNumberTypedIn()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            // An LPU whose licence runs for some years yet, a price list of it, one service priced
            // 800 on that list, and an LPU contract of the LPU, each saved in turn.
            EntityData lpu = EntityData.Create("IDES.LPU", true);
            lpu.Record.Set("Name", "Поликлиника 1");
            lpu.Record.Set("LicenseDateEnd", new System.DateTime(2030, 1, 1));
            lpu.Save();
            EntityData price = EntityData.Create("IDES.LPU_PRICE", true);
            price.Record.GetValue("Lpu").Value = lpu;
            price.Save();
            EntityData service = EntityData.Create("IDES.LPU_SERVICE", true);
            service.Record.GetValue("LpuPrice").Value = price;
            service.Record.Set("Price", 800m);
            service.Save();
            EntityData contract = EntityData.Create("IDES.LPU_CONTRACT", true);
            contract.Record.GetValue("Lpu").Value = lpu;
            contract.Save();

            ((ToolStripMenuItem)window.MainMenuStrip.Items["JurContractClientModule"]).DropDownItems.OfType<ToolStripItem>().First(i => i.Text == "Договора ЛПУ").PerformClick();
            // The LPU contract list is a form holding an items page, whose tree and tool strip are
            // driven directly here.
            GEst.UI.ItemsPageBase page = ClientApplication.OpenedForms.Last().Controls.OfType<GEst.UI.ItemsPageBase>().Single();
            TreeView rows = page.Controls.OfType<TreeView>().Single();
            // Selecting the first node makes the Open tool button act on the one stored LPU
            // contract.
            rows.SelectedNode = rows.Nodes[0];
            page.Controls.OfType<ToolStrip>().Single().Items["Open"].PerformClick();
            var form = Assert.IsType<Ides.Contracts.LpuContractForm>(ClientApplication.OpenedForms.Last());
            form.InitializeBinding();
            var services = (GEst.UI.DictionaryTable)form.Controls.Find("tblServices", true).Single();
            // The services table of the card lists exactly the one service of the LPU's price
            // list.
            Assert.Equal(new[] { service.Key }, services.Rows.Select(r => r.Key));
            form.Controls.Find("numberTextBox", true).Single().Text = "Л-7";
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            Assert.Equal("Л-7", EntityData.Load(contract.Definition, contract.Partition, contract.Key).Record.Get("Number"));
        }
        [Fact]
        public void AnLpuServiceOnTheLpuContractCardOpensAndIsAddedInTheLpuManagersCard()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            // Row sets references by key, so each row below refers to the one before it by that
            // row's Key.
            EntityData lpu = Row("IDES.LPU", ("Name", "Поликлиника 2"), ("LicenseDateEnd", new System.DateTime(2030, 1, 1)));
            EntityData price = Row("IDES.LPU_PRICE", ("Lpu", lpu.Key));
            Row("IDES.LPU_SERVICE", ("LpuPrice", price.Key), ("Price", 800m));
            Row("IDES.LPU_CONTRACT", ("Lpu", lpu.Key));
            ((ToolStripMenuItem)window.MainMenuStrip.Items["JurContractClientModule"]).DropDownItems.OfType<ToolStripItem>().First(i => i.Text == "Договора ЛПУ").PerformClick();
            GEst.UI.ItemsPageBase page = ClientApplication.OpenedForms.Last().Controls.OfType<GEst.UI.ItemsPageBase>().Single();
            page.Controls.OfType<TreeView>().Single().SelectedNode = page.Controls.OfType<TreeView>().Single().Nodes[0];
            page.Controls.OfType<ToolStrip>().Single().Items["Open"].PerformClick();
            var card = Assert.IsType<Ides.Contracts.LpuContractForm>(ClientApplication.OpenedForms.Last());
            card.InitializeBinding();
            var services = (GEst.UI.DictionaryTable)card.Controls.Find("tblServices", true).Single();

            // OnCellDoubleClick is protected on DataGridView; raising it on the table's inner grid
            // at cell 0,0 opens the service of the first row.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(services.Controls.Find("Grid", true).Single(), new object[] { new DataGridViewCellEventArgs(0, 0) });
            Assert.IsType<Ides.Processes.LpuManager.LpuContractorServiceEditForm>(ClientApplication.OpenedForms.Last());
            // The table's own Add button opens another service edit form, this time for a new
            // service.
            services.Controls.OfType<ToolStrip>().Single().Items["AddButton"].PerformClick();
            var added = Assert.IsType<Ides.Processes.LpuManager.LpuContractorServiceEditForm>(ClientApplication.OpenedForms.Last());
            added.InitializeBinding();
            ((GEst.UI.IBindableControl)added.Controls.Find("PriceBox", true).Single()).BoundValue = "950";
            ((GEst.UI.IBindableControl)added.Controls.Find("LpuPriceBox", true).Single()).BoundValue = price;
            // The price is given as the text 950 and the price list as the entity, both through
            // the bound value of their boxes.
            Assert.True(added.SaveEntity(true), added.LastError);

            DataStore.Current = null;
            // The stored prices come back as 800 for the service stored earlier and 950 for the
            // one added, in that order.
            Assert.Equal(new[] { 800m, 950m }, DataStore.Current.Select(EntityDefinition.Get("IDES.LPU_SERVICE"), r => true).Select(s => System.Convert.ToDecimal(s.Record.Get("Price"))));
        }

            [Fact]
        public void AProgramAddedOnASubContractOfTheCardIsKeptUnderIt()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData subject = StoredSubject("ДМС-6");
            EntityData unit = EntityData.Create("IDES.CONTRACT_SUBJECT_UNIT", true);
            unit.Record.GetValue("ContractSubject").Value = subject;
            // The sub-contract takes the customer of the contract as its contractor, read through
            // the legal contract.
            unit.Record.GetValue("Contractor").Value = ((ReferenceValue)((ReferenceValue)subject.Record.GetValue("JurContract")).Entity.Record.GetValue("Contractor")).Entity;
            unit.Save();
            Ides.Contracts.ContractSubjectForm card = OpenFromTheContractList(window);
            var units = (GEst.Controls.ObjectList.CollectionGrid<App.ContractSubjects.ContractSubjectUnit>)card.Controls.Find("unitGrid", true).Single();
            var form = Assert.IsType<Ides.Contracts.ContractSubjectUnitForm>(units.OpenRow());
            form.InitializeBinding();

            // OnLinkClicked is protected, so reflection raises it on the add-program link label
            // with event args that carry no link.
            typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(form.Controls.Find("llAddProgram", true).Single(), new object[] { new LinkLabelLinkClickedEventArgs(null) });
            VCLibDataForm program = Assert.IsType<ContractProgramForms.ContractProgramForm>(ClientApplication.OpenedForms.Last());
            program.InitializeBinding();
            // The program is saved before the sub-contract form, and the kept program must then
            // point to the stored unit.
            Assert.True(program.SaveEntity(true), program.LastError);
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.CONTRACT_PROGRAM"), r => true).Single();
            Assert.Equal(unit.Key, ((ReferenceValue)kept.Record.GetValue("ContractSubjectUnit")).Entity.Key);
            // OpenForm opens the card that fits the loaded unit; it must be the sub-contract form,
            // and its program tree must show one item.
            var reopened = Assert.IsType<Ides.Contracts.ContractSubjectUnitForm>(ClientApplication.OpenForm(EntityData.Load(unit.Definition, unit.Partition, unit.Key)));
            reopened.InitializeBinding();
            Assert.Single(((GEst.UI.DbcTreeListView)reopened.Controls.Find("treePrograms", true).Single()).Items);
        }
            /// <summary>
            /// The agreements grid of a contract card, typed over EntityData rows.
            /// </summary>
            private static GEst.Controls.ObjectList.CollectionGrid<EntityData> Agreements(VCLibDataForm card)
            => (GEst.Controls.ObjectList.CollectionGrid<EntityData>)card.Controls.Find("agreementGrid", true).Single();

        [Fact]
        public void AnAgreementWithoutProgramsAddedOnTheContractCardGivesTheCodesMessage()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            StoredSubject("ДМС-8");
            // AddRow on the agreements grid gives a new agreement form for the contract.
            var form = Assert.IsType<Ides.Contracts.AgreementForm>(Agreements(OpenFromTheContractList(window)).AddRow());
            form.InitializeBinding();
            ((GEst.UI.VCLibDateBox)form.Controls.Find("agreementDateBox", true).Single()).BoundValue = new System.DateTime(2026, 2, 1);

            // An agreement given only a date and no program fails to save, and LastError names the
            // collection attribute before its message.
            Assert.False(form.SaveEntity(true));
            Assert.Equal("AgreementLinkContractPrograms: Необходимо указать хотя бы одну программу по соглашению.", form.LastError);
        }

        [Fact]
        public void AnAgreementWithOneProgramIsSavedFromTheContractCard()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            // The agreement and its link are written straight to the store. The link carries a
            // tariff of 5 percent, so the agreement the grid opens already has one program.
            EntityData subject = StoredSubjectOf2026("ДМС-10");
            EntityData program = EntityData.Create("IDES.CONTRACT_PROGRAM", true);
            DataStore.Current.Write(program.Record);
            EntityData agreement = EntityData.Create("IDES.AGREEMENT", true);
            agreement.Record.GetValue("ContractSubject").Value = subject;
            agreement.Record.Set("Number", "1");
            DataStore.Current.Write(agreement.Record);
            EntityData link = EntityData.Create("IDES.AGREEMENT_LINK_CONTRACT_PROGRAM", true);
            link.Record.GetValue("Agreement").Value = agreement;
            link.Record.GetValue("ContractProgram").Value = program;
            link.Record.Set("TariffPercent", 5m);
            DataStore.Current.Write(link.Record);
            var form = Assert.IsType<Ides.Contracts.AgreementForm>(Agreements(OpenFromTheContractList(window)).OpenRow());
            form.InitializeBinding();
            ((GEst.UI.VCLibDateBox)form.Controls.Find("agreementDateBox", true).Single()).BoundValue = new System.DateTime(2026, 3, 1);

            // With one linked program and a new begin date the agreement saves.
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.AGREEMENT"), r => true).Single();
            // Only the date part of DateBegin is compared, so a time kept with it does not matter.
            Assert.Equal(new System.DateTime(2026, 3, 1), System.Convert.ToDateTime(kept.Record.Get("DateBegin")).Date);
            EntityData keptLink = DataStore.Current.Select(EntityDefinition.Get("IDES.AGREEMENT_LINK_CONTRACT_PROGRAM"), r => true).Single();
            Assert.Equal(agreement.Key, ((ReferenceValue)keptLink.Record.GetValue("Agreement")).Entity.Key);
            // The link still joins the same agreement and program after the save.
            Assert.Equal(program.Key, ((ReferenceValue)keptLink.Record.GetValue("ContractProgram")).Entity.Key);
        }

        [Fact]
        public void AProgramAddedOnANewAgreementOfTheCardSavesTheAgreementWithIt()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData subject = StoredSubject("ДМС-21");
            EntityData program = EntityData.Create("IDES.CONTRACT_PROGRAM", true);
            program.Save();
            var form = Assert.IsType<Ides.Contracts.AgreementForm>(Agreements(OpenFromTheContractList(window)).AddRow());
            form.InitializeBinding();

            // addLinkLabel is a non-public field of SupplementaryAgreementForm, and reflection
            // reads it off the agreement form; its link click opens the program link form.
            typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(typeof(SupplementaryAgreements.SupplementaryAgreementForm).GetField("addLinkLabel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form), new object[] { new LinkLabelLinkClickedEventArgs(null) });
            var link = Assert.IsType<Ides.Contracts.AgreementProgramForm>(ClientApplication.OpenedForms.Last());
            link.InitializeBinding();
            ((GEst.UI.IBindableControl)link.Controls.Find("ContractProgramBox", true).Single()).BoundValue = program;
            ((GEst.UI.IBindableControl)link.Controls.Find("TariffPercentBox", true).Single()).BoundValue = "5";
            // The program link is saved first and the agreement after it. The checks show the new
            // agreement stored under the card's contract, with the link and its 5 percent tariff.
            Assert.True(link.SaveEntity(true), link.LastError);
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData agreement = DataStore.Current.Select(EntityDefinition.Get("IDES.AGREEMENT"), r => true).Single();
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.AGREEMENT_LINK_CONTRACT_PROGRAM"), r => true).Single();
            Assert.Equal(agreement.Key, ((ReferenceValue)kept.Record.GetValue("Agreement")).Entity.Key);
            Assert.Equal(subject.Key, ((ReferenceValue)agreement.Record.GetValue("ContractSubject")).Entity.Key);
            Assert.Equal(5m, kept.Record.Get("TariffPercent"));
        }

        [Fact]
        public void ASecondAgreementAddedOnTheContractCardKeepsItsOwnDatesWhenReopened()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData subject = StoredSubjectOf2026("ДМС-25");
            EntityData program = Row("IDES.CONTRACT_PROGRAM");
            EntityData first = EntityData.Create("IDES.AGREEMENT", true);
            // The first agreement is stored with Form 0 and dates spanning the subject's year,
            // together with one program link.
            first.Record.Set("ContractSubject", subject.Key);
            first.Record.Set("Form", 0);
            first.Record.Set("DateBegin", new System.DateTime(2026, 1, 1));
            first.Record.Set("DateEnd", new System.DateTime(2026, 12, 31));
            DataStore.Current.Write(first.Record);
            Row("IDES.AGREEMENT_LINK_CONTRACT_PROGRAM", ("Agreement", first.Key), ("ContractProgram", program.Key), ("TariffPercent", 5m));
            var form = Assert.IsType<Ides.Contracts.AgreementForm>(Agreements(OpenFromTheContractList(window)).AddRow());
            form.InitializeBinding();
            var begin = (GEst.UI.VCLibDateBox)form.Controls.Find("agreementDateBox", true).Single();
            // The begin date box of a second, new agreement is enabled.
            Assert.True(begin.Enabled);
            begin.BoundValue = new System.DateTime(2026, 3, 1);
            ((GEst.UI.VCLibDateBox)form.Controls.Find("startDateBox", true).Single()).BoundValue = new System.DateTime(2026, 12, 31);
            // A program is linked to the new agreement the same way as in the test above, since an
            // agreement is not saved without one.
            typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(typeof(SupplementaryAgreements.SupplementaryAgreementForm).GetField("addLinkLabel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form), new object[] { new LinkLabelLinkClickedEventArgs(null) });
            var link = Assert.IsType<Ides.Contracts.AgreementProgramForm>(ClientApplication.OpenedForms.Last());
            link.InitializeBinding();
            ((GEst.UI.IBindableControl)link.Controls.Find("ContractProgramBox", true).Single()).BoundValue = program;
            ((GEst.UI.IBindableControl)link.Controls.Find("TariffPercentBox", true).Single()).BoundValue = "5";
            Assert.True(link.SaveEntity(true), link.LastError);
            Assert.True(form.SaveEntity(true), form.LastError);

            // A fresh card is opened from the list, and the second agreement is picked as the row
            // whose key differs from the first one's.
            var agreements = Agreements(OpenFromTheContractList(window));
            agreements.SetCurrent(agreements.Rows2.Single(a => !Equals(a.Key, first.Key)));
            var reopened = Assert.IsType<Ides.Contracts.AgreementForm>(agreements.OpenRow());
            reopened.InitializeBinding();
            // The reopened agreement shows the begin date it was saved with, and it saves again.
            Assert.Equal(new System.DateTime(2026, 3, 1), ((GEst.UI.VCLibDateBox)reopened.Controls.Find("agreementDateBox", true).Single()).BoundValue);
            Assert.True(reopened.SaveEntity(true), reopened.LastError);

            DataStore.Current = null;
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.AGREEMENT"), r => !Equals(r.Key, first.Key)).Single();
            Assert.Equal(new System.DateTime(2026, 3, 1), System.Convert.ToDateTime(kept.Record.Get("DateBegin")).Date);
            // The second agreement is stored with Form 1, while the first was written with Form 0.
            Assert.Equal(1, System.Convert.ToInt32(kept.Record.Get("Form")));
        }

        [Fact]
        public void TheAgreementOfTheContractCardShowsAndOpensItsPaymentSchedule()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData subject = StoredSubjectOf2026("ДМС-9");
            EntityData schedule = EntityData.Create("IDES.PAYMENT_SCHEDULE", true);
            schedule.Save();
            EntityData agreement = EntityData.Create("IDES.AGREEMENT", true);
            agreement.Record.GetValue("ContractSubject").Value = subject;
            // The agreement is written with a saved payment schedule, so its card has a schedule
            // to show.
            agreement.Record.GetValue("PaymentSchedule").Value = schedule;
            DataStore.Current.Write(agreement.Record);
            var form = Assert.IsType<Ides.Contracts.AgreementForm>(Agreements(OpenFromTheContractList(window)).OpenRow());
            form.InitializeBinding();
            // The check box for the payment schedule is checked because the agreement holds one.
            Assert.True(form.Controls.OfType<CheckBox>().Single(b => b.Text == "План платежей").Checked);

            // The button's protected OnClick is raised through reflection; it must open the
            // schedule form on the very schedule stored with the agreement.
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(form.Controls.OfType<Button>().Single(b => b.Text == "План платежей..."), new object[] { System.EventArgs.Empty });

            var scheduleForm = Assert.IsType<Ides.Contracts.PaymentScheduleForm>(ClientApplication.OpenedForms.Last());
            Assert.Equal(schedule.Key, scheduleForm.Entity.Key);
        }

        /// <summary>The program as it starts: the client with the server modules whose processes it runs itself (appSettings ServerModules);
        /// a policy of a sub-contract whose personal sum holds the second of its two programs; the Полисы list's tool strip on that policy.</summary>
        private static ToolStrip PolicyListWithPersonalSum(out EntityData policy, out EntityData first, out EntityData second)
        {
            Ides.Forms.MainForm window = TestClient.StartWithServerModules();
            // A contract with no sub-contract is stored first, so the policy's contract is the
            // second one in the store.
            StoredSubject("Д-0");
            EntityData unit = EntityData.Create("IDES.CONTRACT_SUBJECT_UNIT", true);
            unit.Record.GetValue("ContractSubject").Value = StoredSubject("Д-1");
            unit.Save();
            // The sub-contract gets two programs; the personal sum below holds only the second.
            EntityData[] programs = new EntityData[2];
            for (int i = 0; i < 2; i++)
            {
                programs[i] = EntityData.Create("IDES.CONTRACT_PROGRAM", true);
                programs[i].Record.GetValue("ContractSubjectUnit").Value = unit;
                programs[i].Save();
            }
            (first, second) = (programs[0], programs[1]);
            policy = EntityData.Create("IDES.POLICY", true);
            policy.Record.Set("Number", "ДМС-77");
            policy.Record.GetValue("ContractSubjectUnit").Value = unit;
            policy.Save();
            // The cast to Policies.Policy2 gives the policy's aid applications; a new one is added
            // and saved for the personal sum to refer to.
            EntityData application = ((Policies.Policy2)policy).AidApplication.AddNew();
            application.Save();
            EntityData sum = EntityData.Create("IDES.PERSONAL_SUM_PROGRAM", true);
            sum.Record.GetValue("Policy").Value = policy;
            sum.Record.GetValue("ContractProgram").Value = second;
            sum.Record.GetValue("AidApplication").Value = application;
            sum.Save();
            ((ToolStripMenuItem)window.MainMenuStrip.Items["PolicyClientModule"]).DropDownItems.OfType<ToolStripItem>().Single(i => i.Text == "Полисы").PerformClick();
            // The first tool strip of the policy list, whose items run the processes the tests
            // click.
            return ((ListForm)ClientApplication.OpenedForms.Last()).Controls.OfType<ToolStrip>().First();
        }

        /// <summary>
        /// The keys of the programs that the stored personal sums refer to, in the order the store
        /// returns them.
        /// </summary>
        private static object[] PersonalSumPrograms() => DataStore.Current.Select(EntityDefinition.Get("IDES.PERSONAL_SUM_PROGRAM"), r => true)
            .Select(p => ((ReferenceValue)p.Record.GetValue("ContractProgram")).Entity.Key).ToArray();

        [Fact]
        public void AddProgramsOnThePolicyListPutsTheChosenProgramIntoThePersonalSumAndRemoveTakesItOut()
        {
            ToolStrip tools = PolicyListWithPersonalSum(out EntityData policy, out EntityData first, out EntityData second);

            // The choice of programs takes the current (first) row: the first program.
            tools.Items["AddPolicySumProgramsProcess"].PerformClick();
            DataStore.Current = null;
            // After the add, the second program from the setup still comes first and the added
            // first program follows it.
            Assert.Equal(new[] { second.Key, first.Key }, PersonalSumPrograms());

            // The delete takes the added program out again, leaving only the one the setup stored.
            tools.Items["DelPolicySumProgramsProcess"].PerformClick();
            DataStore.Current = null;
            Assert.Equal(new[] { second.Key }, PersonalSumPrograms());
        }

        [Fact]
        public void ModifyPersonalSumOnThePolicyListRecordsTheAmountTypedIntoItsDialog()
        {
            ToolStrip tools = PolicyListWithPersonalSum(out EntityData policy, out _, out _);
            // The amount dialog takes its input only when shown.
            ClientApplication.ShowForms = true;
            // A WinForms timer ticks on the message loop that the modal dialog keeps running, so
            // it can reach the dialog while the click below is still waiting for it.
            Timer entry = new Timer { Interval = 200 };
            entry.Tick += (s, e) =>
            {
                // The timer keeps polling every 200 ms until a visible form with that title
                // exists.
                if (!(Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.Text == "На сумму") is Form dialog))
                    return;
                // The timer is stopped before the dialog is filled in, so the dialog gets the
                // input only once.
                entry.Stop();
                // The amount is typed with a comma as the decimal separator and is expected back
                // as 2500.50.
                dialog.Controls.OfType<TextBox>().Single().Text = "2500,50";
                // Setting DialogResult closes the modal dialog and lets the process go on.
                dialog.DialogResult = DialogResult.OK;
            };
            entry.Start();
            tools.Items["ModifyPersonalSumAmount"].PerformClick();
            // ShowForms is switched back off so later tests open their forms without showing them.
            ClientApplication.ShowForms = false;

            DataStore.Current = null;
            EntityData result = DataStore.Current.Select(EntityDefinition.Get("IDES.AID_RESULT"), r => true).Single();
            Assert.Equal(2500.50m, System.Convert.ToDecimal(result.Record.Get("Amount")));
            // The aid result stored for the amount carries the operator comment the assert names.
            Assert.Equal("Соглашение", result.Record.Get("OperatorComment"));
        }

        [Fact]
        public void UseOnlySelectedOnThePolicyListSetsThePolicysWayOfUsingTheSum()
        {
            ToolStrip tools = PolicyListWithPersonalSum(out EntityData policy, out _, out _);

            tools.Items["SetSelectiveUsingSumTypeProcess"].PerformClick();

            DataStore.Current = null;
            // After the process has run, the policy is stored with UsingSumType 1.
            Assert.Equal(1, System.Convert.ToInt32(EntityData.Load(policy.Definition, policy.Partition, policy.Key).Record.Get("UsingSumType")));
        }

        [Fact]
        public void TheCurrentAndExpiredContractListsShowTheContractsOfTheirDates()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            // The first contract runs from 10 days ago to 10 days ahead and so is current; the
            // second ran from 20 to 5 days ago and so has expired.
            foreach (var (number, begin, end) in new[] { ("Д-1", -10, 10), ("Д-2", -20, -5) })
            {
                EntityData subject = StoredSubject(number);
                subject.Record.Set("IssueDate", System.DateTime.Today.AddDays(begin));
                subject.Record.Set("DateEnd", System.DateTime.Today.AddDays(end));
                subject.Save();
            }
            // The two entries are taken in menu order. The zip below pairs the first one found
            // with the current contract, which holds only while the current list comes before the
            // expired one in the menu.
            ToolStripItem[] entries = ((ToolStripMenuItem)window.MainMenuStrip.Items["JurContractClientModule"]).DropDownItems.OfType<ToolStripItem>()
                .Where(i => i.Text == "Действующие" || i.Text == "Истекшие").Take(2).ToArray();

            foreach (var (entry, number) in entries.Zip(new[] { "Д-1", "Д-2" }, (e, n) => (e, n)))
            {
                entry.PerformClick();
                ListForm list = (ListForm)ClientApplication.OpenedForms.Last();
                // Each list shows exactly one contract, and its Number cell holds the number
                // paired with that list.
                Assert.Equal(number, Assert.Single(list.Grid.Rows.Cast<DataGridViewRow>()).Cells["Number"].Value);
            }
        }

        /// <summary>
        /// Raises a link click on the named link label through the protected OnLinkClicked, with
        /// event args that carry no link.
        /// </summary>
        private static void ClickLink(Control form, string name) => typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(form.Controls.Find(name, true).Single(), new object[] { new LinkLabelLinkClickedEventArgs(null) });

        [Fact]
        public void AdditionalInfoOnTheContractCardKeepsANewInfoOfTheSubjectWithItsDate()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData subject = StoredSubject("ДМС-11");
            ClickLink(OpenFromTheContractList(window), "addInfoLinkLabel");
            var form = Assert.IsType<Ides.Contracts.ContractSubjAddInfoForm>(ClientApplication.OpenedForms.Last());
            form.InitializeBinding();
            ((GEst.UI.VCLibDateBox)form.Controls["ActualDateBox"]).BoundValue = new System.DateTime(2026, 5, 1);
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData info = DataStore.Current.Select(EntityDefinition.Get("IDES.CONTRACT_SUBJ_ADDINFO"), r => true).Single();
            Assert.Equal(subject.Key, ((ReferenceValue)info.Record.GetValue("ContractSubject")).Entity.Key);
            // The new info is kept under the card's subject, holding the date typed in.
            Assert.Equal(new System.DateTime(2026, 5, 1), System.Convert.ToDateTime(info.Record.Get("ActualDate")));
        }

        [Fact]
        public void DistributionOnTheContractCardOpensTheChosenInfoOfTheSubject()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData subject = StoredSubject("ДМС-12");
            EntityData info = EntityData.Create("IDES.CONTRACT_SUBJ_ADDINFO", true);
            info.Record.GetValue("ContractSubject").Value = subject;
            info.Save();
            Ides.Contracts.ContractSubjectForm card = OpenFromTheContractList(window);
            // Answers the chooser of infos by making the first row current, which is the one
            // stored info.
            System.Action<ListForm> choose = list => { list.Grid.BindingContext = new BindingContext(); list.Grid.CurrentCell = list.Grid.Rows[0].Cells[0]; };
            ClientApplication.Choosing += choose;
            try { ClickLink(card, "distributionLinkLabel"); }
            finally { ClientApplication.Choosing -= choose; }

            var form = Assert.IsType<Ides.Contracts.ContractSubjAddInfoForm>(ClientApplication.OpenedForms.Last());
            // The form opened after the choice holds the chosen info.
            Assert.Equal(info.Key, form.Entity.Key);
        }

        [Fact]
        public void AMovementAddedToAProgramOfASubContractIsKeptAndListedUnderMovements()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData unit = EntityData.Create("IDES.CONTRACT_SUBJECT_UNIT", true);
            unit.Record.GetValue("ContractSubject").Value = StoredSubject("ДМС-13");
            unit.Save();
            EntityData program = EntityData.Create("IDES.CONTRACT_PROGRAM", true);
            program.Record.GetValue("ContractSubjectUnit").Value = unit;
            program.Save();
            var units = (GEst.Controls.ObjectList.CollectionGrid<App.ContractSubjects.ContractSubjectUnit>)OpenFromTheContractList(window).Controls.Find("unitGrid", true).Single();
            var subContract = Assert.IsType<Ides.Contracts.ContractSubjectUnitForm>(units.OpenRow());
            subContract.InitializeBinding();
            var programs = (GEst.UI.DbcTreeListView)subContract.Controls.Find("treePrograms", true).Single();
            // The single program of the sub-contract is selected, so the context menu's movement
            // command acts on it.
            programs.SelectedItem = programs.Items.Cast<object>().Single();

            ((ToolStripMenuItem)programs.ContextMenuStrip.Items["miAddMovement"]).PerformClick();
            var form = Assert.IsType<ContractProgramMovement.ContractProgramMovementForm>(ClientApplication.OpenedForms.Last());
            form.InitializeBinding();
            // 1000 typed into the available sum box is kept as the movement's Amount.
            form.Controls.Find("AvailSumNumBox", true).Single().Text = "1000";
            form.Controls.Find("ReasonTextBox", true).Single().Text = "Перевод";
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData movement = DataStore.Current.Select(EntityDefinition.Get("IDES.CONTRACT_PROGRAM_MOVEMENT"), r => true).Single();
            Assert.Equal(1000m, System.Convert.ToDecimal(movement.Record.Get("Amount")));
            // The movement starts from the program that was selected in the tree.
            Assert.Equal(program.Key, ((ReferenceValue)movement.Record.GetValue("InitialContractProgram")).Entity.Key);
            object[] listed = null;
            // Reads the movement IDs the list shows; the grid is given a BindingContext first so
            // its rows exist.
            System.Action<ListForm> see = list =>
            {
                list.Grid.BindingContext = new BindingContext();
                listed = list.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ContractProgramMovementID"].Value).ToArray();
            };
            ClientApplication.Choosing += see;
            try
            {
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(subContract.Controls.Find("btnMovements", true).Single(), new object[] { System.EventArgs.Empty });
            }
            finally { ClientApplication.Choosing -= see; }
            // The list shows exactly the stored movement, its key compared as a string because the
            // ID cells hold strings.
            Assert.Equal(System.Convert.ToString(movement.Key), Assert.Single(listed));
        }

        /// <summary>
        /// Creates a row of the data name, sets each value with Record.Set, so references are given
        /// as keys, and saves it.
        /// </summary>
        private static EntityData Row(string dataName, params (string Name, object Value)[] values)
        {
            EntityData row = EntityData.Create(dataName, true);
            foreach (var (name, value) in values)
                row.Record.Set(name, value);
            row.Save();
            return row;
        }

        [Fact]
        public void DivisionsOnTheContractCardShowTheContractorsDepartmentsInAWindowOfTheirOwn()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData subject = StoredSubject("ДМС-14");
            // The key of the contract's customer, which the departments below take as their
            // ParentID.
            object contractor = ((ReferenceValue)((ReferenceValue)subject.Record.GetValue("JurContract")).Entity.Record.GetValue("Contractor")).Entity.Key;
            Row("IDES.CONTRACTOR", ("Name", "Отдел кадров"), ("ParentID", contractor));
            Row("IDES.CONTRACTOR", ("Name", "Бухгалтерия"), ("ParentID", contractor));
            // A department of another contractor, which the departments tree of this contract must
            // leave out.
            Row("IDES.CONTRACTOR", ("Name", "Чужой отдел"), ("ParentID", Row("IDES.CONTRACTOR", ("Name", "ООО Лютик")).Key));

            // TestClient.Click presses the named control on the card; the departments button opens
            // a tree form.
            TestClient.Click(OpenFromTheContractList(window), "divisionsButton");
            var tree = Assert.IsType<TreeForms.HierarchyTreeForm>(ClientApplication.OpenedForms.Last());
            Assert.True(window.IsMdiContainer);
            // The main window is an MDI container, yet the tree form has no MDI parent, so it
            // opens in a window of its own.
            Assert.Null(tree.MdiParent);
            tree.SelectNodeForItem();
            TreeView nodes = (TreeView)tree.Controls.Find("treeView", true).Single();
            // The customer's node holds its two departments in the order asserted, which is by
            // name, and the other contractor's department is absent.
            Assert.Equal(new[] { "Бухгалтерия", "Отдел кадров" }, nodes.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void MovementsOfASubContractListOnlyTheMovementsFromOrToIt()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData unit = Row("IDES.CONTRACT_SUBJECT_UNIT", ("ContractSubject", StoredSubject("ДМС-15").Key));
            EntityData other = Row("IDES.CONTRACT_SUBJECT_UNIT");
            // One movement leaves the sub-contract, one comes into it, and a third moves between
            // the other unit only.
            EntityData from = Row("IDES.CONTRACT_PROGRAM_MOVEMENT", ("InitialContractSubjectUnit", unit.Key), ("TargetContractSubjectUnit", other.Key));
            EntityData to = Row("IDES.CONTRACT_PROGRAM_MOVEMENT", ("InitialContractSubjectUnit", other.Key), ("TargetContractSubjectUnit", unit.Key));
            Row("IDES.CONTRACT_PROGRAM_MOVEMENT", ("InitialContractSubjectUnit", other.Key), ("TargetContractSubjectUnit", other.Key));
            var units = (GEst.Controls.ObjectList.CollectionGrid<App.ContractSubjects.ContractSubjectUnit>)OpenFromTheContractList(window).Controls.Find("unitGrid", true).Single();
            var subContract = Assert.IsType<Ides.Contracts.ContractSubjectUnitForm>(units.OpenRow());
            subContract.InitializeBinding();

            object[] listed = null;
            System.Action<ListForm> see = list =>
            {
                list.Grid.BindingContext = new BindingContext();
                listed = list.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ContractProgramMovementID"].Value).ToArray();
            };
            ClientApplication.Choosing += see;
            try { TestClient.Click(subContract, "btnMovements"); }
            finally { ClientApplication.Choosing -= see; }
            // The list shows the outgoing and the incoming movement in that order, as string IDs,
            // and leaves out the third.
            Assert.Equal(new[] { from.Key, to.Key }.Select(System.Convert.ToString), listed);
        }

        [Fact]
        public void MovementsOfASubContractOpenAndAreDeletedWithTheModulesCommands()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData unit = Row("IDES.CONTRACT_SUBJECT_UNIT", ("ContractSubject", StoredSubject("ДМС-18").Key));
            // One movement leaves the unit and one comes into it. The handler below expects the
            // leaving one in the first row and the incoming one in the second.
            EntityData changed = Row("IDES.CONTRACT_PROGRAM_MOVEMENT", ("InitialContractSubjectUnit", unit.Key));
            Row("IDES.CONTRACT_PROGRAM_MOVEMENT", ("TargetContractSubjectUnit", unit.Key));
            var units = (GEst.Controls.ObjectList.CollectionGrid<App.ContractSubjects.ContractSubjectUnit>)OpenFromTheContractList(window).Controls.Find("unitGrid", true).Single();
            var subContract = Assert.IsType<Ides.Contracts.ContractSubjectUnitForm>(units.OpenRow());
            subContract.InitializeBinding();
            // Runs inside the chooser: it opens the first row with the modify command, checks the
            // form holds that movement, then deletes the second row.
            System.Action<ListForm> use = list =>
            {
                list.Grid.BindingContext = new BindingContext();
                ToolStrip tools = list.Controls.OfType<ToolStrip>().Single();
                list.Grid.CurrentCell = list.Grid.Rows[0].Cells[0];
                tools.Items["COMMAND_MODIFY"].PerformClick();
                Assert.Equal(changed.Key, Assert.IsType<ContractProgramMovement.ContractProgramMovementForm>(ClientApplication.OpenedForms.Last()).Entity.Key);
                list.Grid.CurrentCell = list.Grid.Rows[1].Cells[0];
                tools.Items["COMMAND_DELETE"].PerformClick();
            };
            ClientApplication.Choosing += use;
            try { TestClient.Click(subContract, "btnMovements"); }
            finally { ClientApplication.Choosing -= use; }

            DataStore.Current = null;
            // Only the movement that was opened, not deleted, is left in the store.
            Assert.Equal(changed.Key, DataStore.Current.Select(EntityDefinition.Get("IDES.CONTRACT_PROGRAM_MOVEMENT"), r => true).Single().Key);
        }

        [Fact]
        public void DistributionOnTheContractCardListsOnlyTheInfosOfTheContract()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            Row("IDES.CONTRACT_SUBJ_ADDINFO", ("ContractSubject", StoredSubject("ДМС-16").Key));
            EntityData subject = StoredSubject("ДМС-17");
            EntityData info = Row("IDES.CONTRACT_SUBJ_ADDINFO", ("ContractSubject", subject.Key));
            int shown = 0;
            // Makes the first offered info current and counts how many infos the chooser offered.
            System.Action<ListForm> choose = list => { list.Grid.BindingContext = new BindingContext(); list.Grid.CurrentCell = list.Grid.Rows[0].Cells[0]; shown = list.Grid.Rows.Count; };
            ClientApplication.Choosing += choose;
            try
            {
                ListForm contracts = null;
                ((ToolStripMenuItem)window.MainMenuStrip.Items["JurContractClientModule"]).DropDownItems.OfType<ToolStripItem>().First(i => i.Text == "Договора ДМС").PerformClick();
                contracts = (ListForm)ClientApplication.OpenedForms.Last();
                contracts.Grid.BindingContext = new BindingContext();
                // Row 1 opens the second contract, the one stored with the info the test expects.
                contracts.Grid.CurrentCell = contracts.Grid.Rows[1].Cells[0];
                var card = Assert.IsType<Ides.Contracts.ContractSubjectForm>(contracts.OpenRow());
                card.InitializeBinding();
                ClickLink(card, "distributionLinkLabel");
            }
            finally { ClientApplication.Choosing -= choose; }

            // The chooser offered only the one info of the opened contract, not the info of the
            // other contract.
            Assert.Equal(1, shown);
            Assert.Equal(info.Key, Assert.IsType<Ides.Contracts.ContractSubjAddInfoForm>(ClientApplication.OpenedForms.Last()).Entity.Key);
        }

        [Fact]
        public void AnAgreementWithTwoLinksToOneProgramGivesTheCodesMessage()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData subject = StoredSubjectOf2026("ДМС-18");
            EntityData program = Row("IDES.CONTRACT_PROGRAM");
            EntityData agreement = EntityData.Create("IDES.AGREEMENT", true);
            agreement.Record.Set("ContractSubject", subject.Key);
            DataStore.Current.Write(agreement.Record);
            // Two links to the same program are written under one agreement, which the agreement
            // form must then refuse to save.
            for (int i = 0; i < 2; i++)
            {
                EntityData link = EntityData.Create("IDES.AGREEMENT_LINK_CONTRACT_PROGRAM", true);
                link.Record.Set("Agreement", agreement.Key);
                link.Record.Set("ContractProgram", program.Key);
                DataStore.Current.Write(link.Record);
            }
            var form = Assert.IsType<Ides.Contracts.AgreementForm>(Agreements(OpenFromTheContractList(window)).OpenRow());
            form.InitializeBinding();
            ((GEst.UI.VCLibDateBox)form.Controls.Find("agreementDateBox", true).Single()).BoundValue = new System.DateTime(2026, 3, 1);

            Assert.False(form.SaveEntity(true));
            // Only the beginning of the message is compared, so any text after it does not matter.
            Assert.StartsWith("AgreementLinkContractPrograms: Нельзя добавлять две одинаковые программы на одно соглашение", form.LastError);
        }

        [Fact]
        public void AnAgreementWithAStoredLinkListsItsProgramOnItsCard()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData subject = StoredSubjectOf2026("ДМС-19");
            // The program refers to a warranty program with a name, and the agreement card is
            // expected to show that name.
            EntityData program = Row("IDES.CONTRACT_PROGRAM", ("WarrantyProgram", Row("IDES.WARRANTY_PROGRAM", ("Name", "Стоматология")).Key));
            EntityData agreement = EntityData.Create("IDES.AGREEMENT", true);
            agreement.Record.Set("ContractSubject", subject.Key);
            DataStore.Current.Write(agreement.Record);
            Row("IDES.AGREEMENT_LINK_CONTRACT_PROGRAM", ("Agreement", agreement.Key), ("ContractProgram", program.Key), ("TariffPercent", 5m));
            var form = Assert.IsType<Ides.Contracts.AgreementForm>(Agreements(OpenFromTheContractList(window)).OpenRow());
            form.Show();

            // The card's program list has exactly one row, and its third sub-item holds the
            // warranty program's name.
            var row = Assert.Single(((ListView)form.Controls.Find("programsListView", true).Single()).Items.Cast<ListViewItem>());
            Assert.Equal("Стоматология", row.SubItems[2].Text);
        }

        [Fact]
        public void AnLpuContractChosenOnANewSubContractIsStoredWithItAndListed()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            StoredSubject("ДМС-21");
            // The LPU contract is active, runs from yesterday to tomorrow, and belongs to an LPU
            // whose licence runs for another year.
            EntityData lpuContract = Row("IDES.LPU_CONTRACT", ("Number", "Л-21"), ("IsActive", true),
                ("DateBegin", System.DateTime.Today.AddDays(-1)), ("DateEnd", System.DateTime.Today.AddDays(1)), ("Lpu", Row("IDES.LPU", ("Name", "Поликлиника"), ("LicenseDateEnd", System.DateTime.Today.AddYears(1))).Key));
            var units = (GEst.Controls.ObjectList.CollectionGrid<App.ContractSubjects.ContractSubjectUnit>)OpenFromTheContractList(window).Controls.Find("unitGrid", true).Single();
            var form = Assert.IsType<Ides.Contracts.ContractSubjectUnitForm>(units.AddRow());
            form.Show();
            // Makes the first offered LPU contract current, which is the one stored.
            System.Action<ListForm> choose = list => { list.Grid.BindingContext = new BindingContext(); list.Grid.CurrentCell = list.Grid.Rows[0].Cells[0]; };
            ClientApplication.Choosing += choose;
            try { ClickLink(form, "llSelectLpuContracts"); }
            finally { ClientApplication.Choosing -= choose; }
            // The chosen contract is listed on the sub-contract form by its number before anything
            // is saved.
            Assert.Equal("Л-21", Assert.Single(((ListView)form.Controls.Find("lvLpuContracts", true).Single()).Items.Cast<ListViewItem>()).Text);
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData link = DataStore.Current.Select(EntityDefinition.Get("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT"), r => true).Single();
            Assert.Equal(lpuContract.Key, ((ReferenceValue)link.Record.GetValue("LpuContract")).Entity.Key);
            // The stored link takes the LPU contract's number as its own Number and points to the
            // sub-contract saved with it.
            Assert.Equal("Л-21", link.Record.Get("Number"));
            EntityData unit = DataStore.Current.Select(EntityDefinition.Get("IDES.CONTRACT_SUBJECT_UNIT"), r => true).Single();
            Assert.Equal(unit.Key, ((ReferenceValue)link.Record.GetValue("ContractSubjectUnit")).Entity.Key);
        }

        [Fact]
        public void AnLpuContractWithALimitChosenOnASubContractGivesTheLinkItsRestAndHistoryAndAReferralOfTheUnitIsOfferedIt()
        {
            Ides.Forms.MainForm window = TestClient.StartWithServerModules();
            StoredSubject("ДМС-25");
            // An active LPU contract with a money limit of 50000, whose dates run from yesterday
            // to tomorrow.
            Row("IDES.LPU_CONTRACT", ("Number", "Л-25"), ("IsActive", true), ("MoneyLimit", 50000m), ("DateBegin", System.DateTime.Today.AddDays(-1)), ("DateEnd", System.DateTime.Today.AddDays(1)));
            var units = (GEst.Controls.ObjectList.CollectionGrid<App.ContractSubjects.ContractSubjectUnit>)OpenFromTheContractList(window).Controls.Find("unitGrid", true).Single();
            var form = Assert.IsType<Ides.Contracts.ContractSubjectUnitForm>(units.AddRow());
            form.Show();
            int offered = 0;
            // Records how many rows each chooser offers and makes the first one current.
            System.Action<ListForm> choose = list => { offered = list.Grid.Rows.Count; list.Grid.BindingContext = new BindingContext(); list.Grid.CurrentCell = list.Grid.Rows[0].Cells[0]; };
            ClientApplication.Choosing += choose;
            try
            {
                ClickLink(form, "llSelectLpuContracts");
                Assert.True(form.SaveEntity(true), form.LastError);

                DataStore.Current = null;
                EntityData link = DataStore.Current.Select(EntityDefinition.Get("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT"), r => true).Single();
                // With a limit on the chosen contract, the saved link refers to a rest of the sum,
                // and one history row records a change of 50000.
                Assert.NotNull(((ReferenceValue)link.Record.GetValue("SumRest")).Entity);
                EntityData history = DataStore.Current.Select(EntityDefinition.Get("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT_HISTORY"), r => true).Single();
                Assert.Equal(link.Key, history.Record.Get("ContractSubjectLinkLpuContract"));
                Assert.Equal(50000m, System.Convert.ToDecimal(history.Record.Get("Change")));

                // A referral of the same sub-contract, with a policy under it, is opened on its
                // own card.
                EntityData direction = EntityData.Create("IDES.DIRECTION", true);
                direction.Record.Set("ContractSubjectUnit", link.Record.Get("ContractSubjectUnit"));
                direction.Record.Set("Policy", Row("IDES.POLICY", ("Number", "25"), ("ContractSubjectUnit", link.Record.Get("ContractSubjectUnit"))).Key);
                VCLibDataForm card = ClientApplication.OpenForm(direction);
                card.InitializeBinding();
                // offered is reset, so the count checked at the end comes only from the chooser
                // opened by the referral's service box.
                offered = -1;
                TestClient.Click(card, "serviceLinkBox");
            }
            finally { ClientApplication.Choosing -= choose; }
            // The referral's chooser offered exactly one row.
            Assert.Equal(1, offered);
        }

        [Fact]
        public void ASecondContractsNewSubContractOffersTheLpuContractsLinkedOnlyToTheFirstContracts()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData unit = Row("IDES.CONTRACT_SUBJECT_UNIT", ("ContractSubject", StoredSubject("ДМС-23").Key));
            StoredSubject("ДМС-24");
            // Both LPU contracts are linked to a sub-contract of the first contract only.
            foreach (string number in new[] { "Л-23", "Л-24" })
                Row("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT", ("ContractSubjectUnit", unit.Key), ("LpuContract", Row("IDES.LPU_CONTRACT", ("Number", number), ("IsActive", true),
                    ("DateBegin", System.DateTime.Today.AddDays(-1)), ("DateEnd", System.DateTime.Today.AddDays(1))).Key));
            // Row 1 opens the second contract, whose new sub-contract has no links of its own.
            var units = (GEst.Controls.ObjectList.CollectionGrid<App.ContractSubjects.ContractSubjectUnit>)OpenFromTheContractList(window, 1).Controls.Find("unitGrid", true).Single();
            var form = Assert.IsType<Ides.Contracts.ContractSubjectUnitForm>(units.AddRow());
            form.Show();
            int offered = -1;
            // Only counts the rows offered; no row is made current.
            System.Action<ListForm> choose = list => offered = list.Grid.Rows.Count;
            ClientApplication.Choosing += choose;
            try { ClickLink(form, "llSelectLpuContracts"); }
            finally { ClientApplication.Choosing -= choose; }

            // Two LPU contracts are offered, the two linked to the first contract's sub-contract.
            Assert.Equal(2, offered);
        }

        [Fact]
        public void TheCustomerChosenOnASubContractIsKept()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData subject = StoredSubject("ДМС-22");
            EntityData customer = ((ReferenceValue)((ReferenceValue)subject.Record.GetValue("JurContract")).Entity.Record.GetValue("Contractor")).Entity;
            EntityData department = Row("IDES.CONTRACTOR", ("Name", "Отдел кадров"), ("ParentID", customer.Key));
            // The sub-contract starts with a department of the customer as its contractor.
            EntityData unit = Row("IDES.CONTRACT_SUBJECT_UNIT", ("ContractSubject", subject.Key), ("Contractor", department.Key));
            var units = (GEst.Controls.ObjectList.CollectionGrid<App.ContractSubjects.ContractSubjectUnit>)OpenFromTheContractList(window).Controls.Find("unitGrid", true).Single();
            var form = Assert.IsType<Ides.Contracts.ContractSubjectUnitForm>(units.OpenRow());
            form.Show();
            System.Action<ListForm> choose = list =>
            {
                list.Grid.BindingContext = new BindingContext();
                // The customer is picked by the Name cell of its row among those the chooser
                // offers.
                list.Grid.CurrentCell = list.Grid.Rows.Cast<DataGridViewRow>().Single(r => "ООО Ромашка".Equals(r.Cells["Name"].Value)).Cells[0];
            };
            ClientApplication.Choosing += choose;
            try { typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form.Controls.Find("lbCustomer", true).Single(), new object[] { System.EventArgs.Empty }); }
            finally { ClientApplication.Choosing -= choose; }
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            // After the save the sub-contract refers to the chosen customer instead of the
            // department.
            Assert.Equal(customer.Key, ((ReferenceValue)EntityData.Load(unit.Definition, unit.Partition, unit.Key).Record.GetValue("Contractor")).Entity.Key);
        }

        [Fact]
        public void ASubContractWithAStoredLpuContractLinkListsItOnItsCard()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData unit = Row("IDES.CONTRACT_SUBJECT_UNIT", ("ContractSubject", StoredSubject("ДМС-20").Key));
            // The link is stored directly with its own number, pointing to an LPU contract and to
            // the sub-contract.
            Row("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT", ("Number", "1"), ("LpuContract", Row("IDES.LPU_CONTRACT", ("Number", "Л-20")).Key), ("ContractSubjectUnit", unit.Key));
            var units = (GEst.Controls.ObjectList.CollectionGrid<App.ContractSubjects.ContractSubjectUnit>)OpenFromTheContractList(window).Controls.Find("unitGrid", true).Single();
            var form = Assert.IsType<Ides.Contracts.ContractSubjectUnitForm>(units.OpenRow());
            form.Show();

            var list = (ListView)form.Controls.Find("lvLpuContracts", true).Single();
            Assert.Single(list.Items);
            // The shown card lists the one link, under a first column headed for the LPU contract.
            Assert.Equal("Договор ЛПУ", list.Columns[0].Text);
        }
    }
}
