/*
 * Follows an LPU's schet work through the main window: opening a schet for an insurer, entering
 * records with their cases, numbering them, and refusing records on a schet that is not open.
 * Stored writes an entity with named values straight to the current store, MenuItem walks the menu
 * tree by name or caption, and Descendants flattens a control tree. Most tests first put a stored
 * LPU into ProcessFactory.Context and an insurer into ProcessFactory.CurrentInsurance. Cards are
 * then opened through menus, lists and links, and results are reread from a fresh store after
 * DataStore.Current is reset.
 */
using System.Linq;
using System.Windows.Forms;
using Definitions;
using Ides.Client.Billing;
using VCLib.Client;
using VCLib.Entities;
using VCLib.SDProcessing;
using Xunit;

namespace Tests
{
    /// <summary>The LPU's schet jobs from the main window: an LPU makes its open schet, enters a record of it with its cases; a case opened outside the LPU's schet creation.</summary>
    [Collection("EntityModel")]
    public class LpuInvoiceJobsTests
    {
        /// <summary>
        /// Each value is assigned through the record's value object, so passing an entity sets a
        /// reference. The record is then written directly to the current store without Save.
        /// </summary>
        private static EntityData Stored(string dataName, params (string Name, object Value)[] values)
        {
            EntityData entity = EntityData.Create(dataName, true);
            foreach ((string name, object value) in values)
                entity.Record.GetValue(name).Value = value;
            DataStore.Current.Write(entity.Record);
            return entity;
        }

        /// <summary>
        /// An item matches on either Name or Text, so both keys such as CreateSchetZap and captions
        /// such as Страховые work. A menu item that does not match is searched through its
        /// drop-down, and the first non-null result wins, or null when nothing matches.
        /// </summary>
        private static ToolStripItem MenuItem(ToolStripItemCollection items, string name) => items.Cast<ToolStripItem>()
            .Select(item => item.Name == name || item.Text == name ? item : item is ToolStripMenuItem menu ? MenuItem(menu.DropDownItems, name) : null).FirstOrDefault(found => found != null);

        private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// Yields every control under the given one, depth first, with each control listed before
        /// its own children.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control) => control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        /// <summary>Signs the user in as LPU 0101 of insurer 77 and stores their schet of the record code and status.</summary>
        private static EntityData StoredSchetOfTheSignedInLpu(int code, int status)
        {
            ProcessFactory.Context.LPU = (App.Lpus.Lpu2)Stored("IDES.LPU", ("Code", "0101"));
            ProcessFactory.CurrentInsurance = (Insurance6.InsuranceCompany)Stored("IDES.INSURANCE_COMPANY", ("Code", "77"));
            // The schet links the same LPU and insurer objects that were just put into
            // ProcessFactory, and it takes the given CODE and Status.
            return Stored("IDES.SCHET", ("CODE", code), ("Lpu", ProcessFactory.Context.LPU), ("InsuranceCompany", ProcessFactory.CurrentInsurance), ("Status", status));
        }

        /// <summary>The main menu's schet list of the entry, its first schet opened in its card.</summary>
        private static LpuSchetCreationForm OpenSchetCard(string entry)
        {
            // Each call builds its own main window and module menus, so the entry is looked up in
            // a fresh menu tree.
            Ides.Forms.MainForm main = new Ides.Forms.MainForm();
            main.BuildModuleMenus();
            MenuItem(main.MainMenuStrip.Items, entry).PerformClick();
            ListForm list = Assert.IsType<ListForm>(ClientApplication.OpenedForms.Last());
            // Row 0 is made current, OpenRow opens it, and the card is then taken as the last
            // opened form.
            list.Grid.CurrentCell = list.Grid.Rows[0].Cells[0];
            list.OpenRow();
            LpuSchetCreationForm card = Assert.IsType<LpuSchetCreationForm>(ClientApplication.OpenedForms.Last());
            // The card is bound before it is shown and returned.
            card.InitializeBinding();
            card.Show();
            return card;
        }

        /// <summary>«Добавить случай» on the record card: the case card that the module opens for the record's new case.</summary>
        private static SchetSluchCreationForm AddCase(LpuSchetZapCreationForm card)
        {
            // The record card is shown before its link is clicked.
            card.Show();
            LinkLabel add = card.Controls.OfType<LinkLabel>().Single(l => l.Text == "Добавить случай");
            // OnLinkClicked is protected, so it is invoked by reflection with the label's first
            // link.
            typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(add, new object[] { new LinkLabelLinkClickedEventArgs(add.Links[0]) });
            // IsAssignableFrom accepts SchetSluchCreationForm or any type derived from it.
            return Assert.IsAssignableFrom<SchetSluchCreationForm>(ClientApplication.OpenedForms.Last());
        }

        [Fact]
        public void AnLpuOpensAnInsurerOfItsInsurersListAndSavesTheNewOpenSchetWithTheRecordCodeItTypes()
        {
            TestClient.StartModules();
            ProcessFactory.Context.LPU = (App.Lpus.Lpu2)Stored("IDES.LPU", ("Code", "0101"), ("Name", "Поликлиника 1"));
            ProcessFactory.CurrentInsurance = (Insurance6.InsuranceCompany)Stored("IDES.INSURANCE_COMPANY", ("Code", "77"));
            Ides.Forms.MainForm main = new Ides.Forms.MainForm();
            main.BuildModuleMenus();
            MenuItem(main.MainMenuStrip.Items, "Страховые").PerformClick();
            ListForm list = Assert.IsType<ListForm>(ClientApplication.OpenedForms.Last());
            list.Grid.CurrentCell = list.Grid.Rows[0].Cells[0];
            list.OpenRow(); // in the list's context, the module's LpuSchetCreationCtx
            LpuSchetCreationForm card = Assert.IsType<LpuSchetCreationForm>(ClientApplication.OpenedForms.Last());
            card.InitializeBinding();
            // The LPU's code appears on the card before anything is typed.
            Assert.Equal("0101", Find<Control>(card, "field2TextBox").Text); // the LPU's code
            // The first save fails because CODE is empty, and LastError names the field as
            // required. After 5 is typed into CODE, the second save passes.
            Assert.False(card.SaveEntity(true));
            Assert.Contains("CODE: Обязательное поле", card.LastError);
            Find<Control>(card, "CODE").Text = "5";
            Assert.True(card.SaveEntity(true), card.LastError);

            // The check reads from a fresh store, so only what was saved counts.
            DataStore.Current = null;
            EntityData schet = DataStore.Current.Select(EntityDefinition.Get("IDES.SCHET"), r => true).Single();
            Assert.Equal(5, System.Convert.ToInt32(schet.Record.Get("CODE")));
            // No status was typed on the card, yet the stored schet has Status 1. Its insurer also
            // comes from ProcessFactory.CurrentInsurance.
            Assert.Equal(1, System.Convert.ToInt32(schet.Record.Get("Status")));
            Assert.Equal(ProcessFactory.CurrentInsurance.Key, ((ReferenceValue)schet.Record.GetValue("InsuranceCompany")).Entity.Key);
            // CreateSchetZap opens a record card whose schet is the one just saved, compared by
            // key.
            MenuItem(main.MainMenuStrip.Items, "CreateSchetZap").PerformClick();
            Assert.Equal(schet.Key, ((bg.BillingRecord)((VCLibDataForm)ClientApplication.OpenedForms.Last()).Entity).Schet.Key);
        }

        [Fact]
        public void ANewRecordOfANewOpenSchetIsSavedWithTheCaseItsServiceAndReferralEnteredInItsCard()
        {
            TestClient.StartModules();
            ProcessFactory.Context.LPU = (App.Lpus.Lpu2)Stored("IDES.LPU", ("Code", "0101"), ("Name", "Поликлиника 1"));
            ProcessFactory.CurrentInsurance = (Insurance6.InsuranceCompany)Stored("IDES.INSURANCE_COMPANY", ("Code", "77"));
            Ides.Forms.MainForm main = new Ides.Forms.MainForm();
            main.BuildModuleMenus();
            // No schet is stored beforehand; the record card's entity already has a schet, whose
            // Code is set just below.
            MenuItem(main.MainMenuStrip.Items, "CreateSchetZap").PerformClick();
            LpuSchetZapCreationForm card = Assert.IsType<LpuSchetZapCreationForm>(ClientApplication.OpenedForms.Last());
            card.InitializeBinding();
            ((bg.BillingRecord)card.Entity).Schet.Code.Value = 1; // the schet's record code, which the LPU types on the schet card
            Find<Control>(card, "textBoxSurname").Text = "Иванов";
            card.Entity.Record.GetValue("Policy").Value = Stored("IDES.POLICY", ("Number", "7700")); // the policy its search finds

            // The case card comes from the record card's Добавить случай link and is bound here,
            // after it opens.
            SchetSluchCreationForm caseCard = AddCase(card);
            caseCard.InitializeBinding();
            Find<Control>(caseCard, "NHISTORY").Text = "H-21";
            Find<Control>(caseCard, "DIAGN").Text = "J06.9";
            Find<GEst.UI.VCLibDateBox>(caseCard, "DATE_1").BoundValue = new System.DateTime(2026, 12, 1);
            Find<GEst.UI.VCLibDateBox>(caseCard, "DATE_2").BoundValue = new System.DateTime(2026, 12, 3);
            Find<Control>(caseCard, "SUMV").Text = "1500";
            // The service is linked as an entity, while its code is typed separately into
            // LpuServiceNumber.
            Find<GEst.UI.VCLibLinkBox>(caseCard, "LpuService").BoundValue = Stored("IDES.LPU_SERVICE", ("Code", "A01.001"), ("Name", "Приём терапевта"), ("Price", 1500m));
            Find<Control>(caseCard, "LpuServiceNumber").Text = "A01.001";
            Find<Control>(caseCard, "WarProgNumber").Text = "P-7";
            Find<Control>(caseCard, "LpuDogNum").Text = "D-12";
            GEst.UI.VCLibLinkBox referral = Find<GEst.UI.VCLibLinkBox>(caseCard, "Direction");
            // Direction Н-1 has a Summa of 1000, below the case's SUMV of 1500, so the first save
            // fails with the remaining-sum message. Direction Н-2 has 2000, which covers 1500, and
            // the save passes.
            referral.BoundValue = Stored("IDES.DIRECTION", ("Number", "Н-1"), ("Summa", 1000m));
            Assert.False(caseCard.SaveEntity(true));
            Assert.Contains("Выставленная сумма превышает остаток по направлению", caseCard.LastError);
            referral.BoundValue = Stored("IDES.DIRECTION", ("Number", "Н-2"), ("Summa", 2000m));
            // The case card is saved before the record card, so the record is stored with the case
            // in its SchetSluchs.
            Assert.True(caseCard.SaveEntity(true), caseCard.LastError);
            Assert.True(card.SaveEntity(true), card.LastError);

            DataStore.Current = null;
            EntityData record = DataStore.Current.Select(EntityDefinition.Get("IDES.SCHET_ZAP"), r => true).Single();
            Assert.Equal("Иванов", record.Record.Get("FAM"));
            // SchetSluchs is read as an entity collection and must hold exactly one case.
            EntityData sluch = Assert.Single((Acts.EntityCollection)record.Record.GetValue("SchetSluchs"));
            Assert.Equal("H-21", sluch.Record.Get("NHISTORY"));
            Assert.Equal("Приём терапевта", ((ReferenceValue)sluch.Record.GetValue("LpuService")).Entity.Record.Get("Name"));
            Assert.Equal("Н-2", ((ReferenceValue)sluch.Record.GetValue("Direction")).Entity.Record.Get("Number"));
            // The only schet in the store is the one that came with the record, and its Status is
            // 1.
            Assert.Equal(1, System.Convert.ToInt32(DataStore.Current.Select(EntityDefinition.Get("IDES.SCHET"), r => true).Single().Record.Get("Status")));
        }

        [Fact]
        public void ARecordFoundByItsOpenReferralsNumberIsSavedWithTheCaseThatTakesTheReferral()
        {
            TestClient.StartModules();
            ProcessFactory.Context.LPU = (App.Lpus.Lpu2)Stored("IDES.LPU", ("Code", "0101"), ("Name", "Поликлиника 1"));
            ProcessFactory.CurrentInsurance = (Insurance6.InsuranceCompany)Stored("IDES.INSURANCE_COMPANY", ("Code", "77"));
            // The contractor, insured and policy form the chain the search follows from the
            // direction's number to the insured's surname.
            EntityData insurer = Stored("IDES.CONTRACTOR", ("Name", "СК Надежда"), ("Code", "77"));
            EntityData insured = Stored("IDES.INSURED", ("LastName", "Иванов"), ("FirstName", "Иван"), ("Birthday", new System.DateTime(1980, 5, 1)));
            EntityData policy = Stored("IDES.POLICY", ("Number", "7700"), ("Insured", insured), ("Contractor", insurer));
            Stored("IDES.DIRECTION", ("Number", "Н1-2026"), ("Summa", 2000m), ("Policy", policy), ("Lpu", ProcessFactory.Context.LPU), // as the direction card stores it
                ("ContractSubjectLinkLpuContract", Stored("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT", ("Number", "D-12"), ("AttachType", 4))), ("TreatmentBeginDate", new System.DateTime(2026, 12, 1)), ("TreatmentEndDate", new System.DateTime(2026, 12, 3)));
            Ides.Forms.MainForm main = new Ides.Forms.MainForm();
            main.BuildModuleMenus();
            MenuItem(main.MainMenuStrip.Items, "CreateSchetZap").PerformClick();
            LpuSchetZapCreationForm card = Assert.IsType<LpuSchetZapCreationForm>(ClientApplication.OpenedForms.Last());
            card.InitializeBinding();
            ((bg.BillingRecord)card.Entity).Schet.Code.Value = 1; // the schet's record code, which the LPU types on the schet card
            TextBox search = Find<TextBox>(card, "textBox1");
            search.Text = "Н1-2026";
            // Pressing Return in the search box is raised through the protected OnKeyDown. The
            // card then shows the surname of the insured on the direction's policy.
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(search, new object[] { new KeyEventArgs(Keys.Return) });
            Assert.Equal("Иванов", Find<Control>(card, "textBoxSurname").Text);

            SchetSluchCreationForm caseCard = AddCase(card);
            caseCard.InitializeBinding();
            // LpuDogNum D-12 comes from the direction's contract link without being typed.
            Assert.Equal("D-12", Find<Control>(caseCard, "LpuDogNum").Text);
            Find<Control>(caseCard, "DIAGN").Text = "J06.9";
            Find<Control>(caseCard, "SUMV").Text = "1500";
            Find<GEst.UI.VCLibLinkBox>(caseCard, "LpuService").BoundValue = Stored("IDES.LPU_SERVICE", ("Code", "A01.001"), ("Name", "Приём терапевта"), ("Price", 1500m));
            Find<Control>(caseCard, "LpuServiceNumber").Text = "A01.001";
            Find<Control>(caseCard, "WarProgNumber").Text = "P-7";
            Assert.True(caseCard.SaveEntity(true), caseCard.LastError);
            Assert.True(card.SaveEntity(true), card.LastError);

            DataStore.Current = null;
            EntityData record = DataStore.Current.Select(EntityDefinition.Get("IDES.SCHET_ZAP"), r => true).Single();
            // PolicyNumber 7700 is stored on the record even though only the direction's number
            // was searched.
            Assert.Equal("7700", record.Record.Get("PolicyNumber"));
            EntityData sluch = Assert.Single((Acts.EntityCollection)record.Record.GetValue("SchetSluchs"));
            Assert.Equal("Н1-2026", ((ReferenceValue)sluch.Record.GetValue("Direction")).Entity.Record.Get("Number"));
            // LpuCode comes from the signed-in LPU, and DATE_1 comes from the direction's
            // TreatmentBeginDate; neither was typed.
            Assert.Equal("0101", sluch.Record.Get("LpuCode"));
            Assert.Equal(new System.DateTime(2026, 12, 1), sluch.Record.Get("DATE_1"));
        }

        [Fact]
        public void TheLpusOpenSchetReopenedFromItsListShowsItsRecordsWhoseCardShowsTheirCases()
        {
            TestClient.StartModules();
            // The schet has CODE 501 and Status 1, the status the earlier test's newly saved schet
            // received.
            EntityData schet = StoredSchetOfTheSignedInLpu(501, 1);
            EntityData record = Stored("IDES.SCHET_ZAP", ("Schet", schet), ("FAM", "Иванов"));
            Stored("IDES.SCHET_SLUCH", ("Schet", schet), ("SchetZap", record), ("NHISTORY", "H-21"), ("LpuDogNum", "D-21"));
            // The schet is the first row of the list behind the MoshSeason menu item.
            LpuSchetCreationForm card = OpenSchetCard("MoshSeason");
            GEst.UI.DbcListView2 records = Find<GEst.UI.DbcListView2>(card, "SchetZaps");
            // The single record row shows the surname among its sub-item texts.
            Assert.Contains("Иванов", Assert.Single(records.Items.Cast<ListViewItem>()).SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text));

            records.Items[0].Selected = true;
            // With the row selected, the protected OnDoubleClick opens the record's card.
            typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(records, new object[] { System.EventArgs.Empty });
            LpuSchetZapCreationForm recordCard = Assert.IsType<LpuSchetZapCreationForm>(ClientApplication.OpenedForms.Last());
            recordCard.InitializeBinding();
            GEst.UI.DbcListView2 cases = Descendants(recordCard).OfType<GEst.UI.DbcGroupListView>().First(); // its cases (the details table follows)
            // RefreshItems loads the cases before the rows are read.
            cases.RefreshItems();
            // The one case row shows its LpuDogNum D-21, and the list's column captions include
            // Номер.
            Assert.Contains("D-21", Assert.Single(cases.Items.Cast<ListViewItem>()).SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text));
            Assert.Contains("Номер", ((ListView)cases).Columns.Cast<ColumnHeader>().Select(c => c.Text));
            card.Close();
        }

        [Fact]
        public void ARecordAddedToALoadedSchetIsRefusedWithTheMessageThatOnlyAnOpenSchetTakesRecords()
        {
            TestClient.StartWithServerModules();
            // The schet has Status 4, not the Status 1 used in the neighbouring tests, and a
            // record added to it is refused.
            StoredSchetOfTheSignedInLpu(502, 4);
            LpuSchetCreationForm card = OpenSchetCard("OtherSeason");
            // The first visible label captioned Добавить is clicked; hidden labels with the same
            // caption are skipped.
            LinkLabel add = Descendants(card).OfType<LinkLabel>().First(l => l.Text == "Добавить" && l.Visible);
            typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(add, new object[] { new LinkLabelLinkClickedEventArgs(add.Links[0]) });
            // The link opens a record card for the Status 4 schet as the last opened form.
            LpuSchetZapCreationForm recordCard = Assert.IsType<LpuSchetZapCreationForm>(ClientApplication.OpenedForms.Last());
            recordCard.InitializeBinding();
            Find<Control>(recordCard, "textBoxSurname").Text = "Иванов";

            // The save fails with the open-schet message, and no record reaches the store.
            Assert.False(recordCard.SaveEntity(true));
            Assert.Equal("Добавления записи возможно только в открытый счет.", recordCard.LastError);
            Assert.Empty(DataStore.Current.Select(EntityDefinition.Get("IDES.SCHET_ZAP"), r => true));
        }

        [Fact]
        public void ANewRecordAndItsCaseEnteredOnTheOpenSchetTakeTheSchetsNextNumbers()
        {
            TestClient.StartWithServerModules();
            EntityData schet = StoredSchetOfTheSignedInLpu(503, 1);
            // The schet already holds a record with N_ZAP 4 and a case with IDCASE 7.
            Stored("IDES.SCHET_SLUCH", ("Schet", schet), ("SchetZap", Stored("IDES.SCHET_ZAP", ("Schet", schet), ("N_ZAP", 4L))), ("IDCASE", 7L));
            Ides.Forms.MainForm main = new Ides.Forms.MainForm();
            main.BuildModuleMenus();
            MenuItem(main.MainMenuStrip.Items, "CreateSchetZap").PerformClick();
            LpuSchetZapCreationForm card = Assert.IsType<LpuSchetZapCreationForm>(ClientApplication.OpenedForms.Last());
            card.InitializeBinding();
            Find<Control>(card, "textBoxSurname").Text = "Иванов";
            card.Entity.Record.GetValue("Policy").Value = Stored("IDES.POLICY", ("Number", "7700")); // the policy its search finds
            SchetSluchCreationForm caseCard = AddCase(card);
            caseCard.InitializeBinding();
            // Each of these fields gets the text 1 so the case card can be saved.
            foreach (string field in new[] { "DIAGN", "SUMV", "LpuServiceNumber", "WarProgNumber", "LpuDogNum" })
                Find<Control>(caseCard, field).Text = "1";
            // One chained assignment gives both dates the same day.
            Find<GEst.UI.VCLibDateBox>(caseCard, "DATE_1").BoundValue = Find<GEst.UI.VCLibDateBox>(caseCard, "DATE_2").BoundValue = new System.DateTime(2026, 12, 1);
            Assert.True(caseCard.SaveEntity(true), caseCard.LastError);
            Assert.True(card.SaveEntity(true), card.LastError);

            DataStore.Current = null;
            // The new record is picked by its surname because the store also holds the record made
            // earlier.
            EntityData record = DataStore.Current.Select(EntityDefinition.Get("IDES.SCHET_ZAP"), r => "Иванов".Equals(r.Get("FAM"))).Single();
            // The existing N_ZAP 4 plus 1 gives 5, and the existing IDCASE 7 plus 1 gives 8, so
            // each new number follows the one already in the schet.
            Assert.Equal(5, System.Convert.ToInt32(record.Record.Get("N_ZAP")));
            Assert.Equal(8, System.Convert.ToInt32(Assert.Single((Acts.EntityCollection)record.Record.GetValue("SchetSluchs")).Record.Get("IDCASE")));
        }

        [Fact]
        public void ACaseOpenedOutsideTheLpusSchetCreationOpensInTheReferralModulesCard()
        {
            // A plain Start, without module menus, is enough to open a case by its type.
            TestClient.Start();
            EntityData lpu = Stored("IDES.LPU", ("Name", "Поликлиника 2"));
            EntityData schet = Stored("IDES.SCHET", ("Lpu", lpu), ("Status", 4));
            EntityData record = Stored("IDES.SCHET_ZAP", ("Schet", schet), ("FAM", "Петров"));
            EntityData sluch = Stored("IDES.SCHET_SLUCH", ("SchetZap", record), ("Schet", schet));

            // OpenForm chooses the card for the case, which here must be SchetSluchEditForm.
            VCLibDataForm form = ClientApplication.OpenForm(sluch);
            Assert.IsType<SchetSluchEditForm>(form);
            form.InitializeBinding();
            Find<Control>(form, "DIAGN").Text = "K29.7";
            // The edit card saves the typed DIAGN, and a fresh store reads it back.
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            Assert.Equal("K29.7", DataStore.Current.Select(EntityDefinition.Get("IDES.SCHET_SLUCH"), r => true).Single().Record.Get("DIAGN"));
        }

        [Fact]
        public void ADoctorAddedFromTheDoctorLinkOfACaseCardIsKeptAsTheLpusDoctor()
        {
            TestClient.StartModules();
            ProcessFactory.Context.LPU = (App.Lpus.Lpu2)Stored("IDES.LPU", ("Code", "0101"), ("Name", "Поликлиника 1"));
            Ides.Forms.MainForm main = new Ides.Forms.MainForm();
            main.BuildModuleMenus();
            MenuItem(main.MainMenuStrip.Items, "CreateSchetZap").PerformClick();
            LpuSchetZapCreationForm card = Assert.IsType<LpuSchetZapCreationForm>(ClientApplication.OpenedForms.Last());
            card.InitializeBinding();
            card.Entity.Record.GetValue("Policy").Value = Stored("IDES.POLICY", ("Number", "7700")); // the policy its search finds
            SchetSluchCreationForm caseCard = AddCase(card);
            caseCard.InitializeBinding();

            // The doctor link's list: Добавить opens the LPU's doctor card (no other card), which the user fills and confirms.
            System.Action<ListForm> add = list =>
            {
                // AddRow on the doctor list must return an Lpu_DoctorForm. That card is filled
                // with a last name and saved while the choice list is still open.
                VCLibDataForm doctorCard = Assert.IsType<Lpu_DoctorForm>(list.AddRow());
                doctorCard.InitializeBinding();
                Find<Control>(doctorCard, "LastNameDbcTextBox").Text = "Сидоров";
                Assert.True(doctorCard.SaveEntity(true), doctorCard.LastError);
            };
            ClientApplication.Choosing += add;
            try
            {
                // OnClick is protected on VCLibLinkBox, so the LpuDoctor box's click is invoked by
                // reflection. The Choosing handler runs while the box's list is open.
                typeof(GEst.UI.VCLibLinkBox).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(Find<GEst.UI.VCLibLinkBox>(caseCard, "LpuDoctor"), new object[] { System.EventArgs.Empty });
            }
            finally
            {
                // The handler is removed in finally so that later tests' lists are not answered by
                // it.
                ClientApplication.Choosing -= add;
            }
            // After the choice, no LpuDoctorListForm is left among the opened forms.
            Assert.DoesNotContain(ClientApplication.OpenedForms, form => form is Ides.Processes.LpuManager.LpuDoctorListForm);

            DataStore.Current = null;
            EntityData doctor = DataStore.Current.Select(EntityDefinition.Get("IDES.LPU_DOCTOR"), r => true).Single();
            Assert.Equal("Сидоров", doctor.Record.Get("LastName"));
            // The doctor's Lpu has code 0101, the LPU put into ProcessFactory.Context, although
            // the doctor card only had its last name typed.
            Assert.Equal("0101", ((ReferenceValue)doctor.Record.GetValue("Lpu")).Entity.Record.Get("Code"));
        }

        [Fact]
        public void ExecutingADirectionRecordsItsExecutionThroughTheExecutionsCard()
        {
            ClientModuleStarter starter = TestClient.StartModules();
            // The true argument lets Activator use a non-public parameterless constructor. The
            // module is then added to the starter and given its dictionaries, with
            // DirectionsEditor enabled, before any direction is opened.
            ClientModule referrals = (ClientModule)System.Activator.CreateInstance(ServiceLocatorClient.GetType("IDES", "ManagerClientModule"), true);
            starter.AddClientModule(referrals);
            referrals.RegisterDictionaries(new ItemGroup("ManagerClientModule"), new System.Collections.Hashtable { { "DirectionsEditor", "true" } });
            EntityData unit = Stored("IDES.CONTRACT_SUBJECT_UNIT");
            // The contract spans the current calendar year, so a direction issued today falls
            // inside it.
            EntityData contract = Stored("IDES.LPU_CONTRACT", ("DateBegin", new System.DateTime(System.DateTime.Today.Year, 1, 1)), ("DateEnd", new System.DateTime(System.DateTime.Today.Year, 12, 31)));
            EntityData link = Stored("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT", ("LpuContract", contract), ("ContractSubjectUnit", unit));
            EntityData direction = Stored("IDES.DIRECTION", ("Number", "9"), ("Summa", 1000m), ("IssueDate", System.DateTime.Today), ("ContractSubjectUnit", unit), ("ContractSubjectLinkLpuContract", link));

            VCLibDataForm card = ClientApplication.OpenForm(direction);
            card.Show();
            // actionButton starts the execution. The direction card is closed, and the execution
            // card must be the last opened form.
            Find<Button>(card, "actionButton").PerformClick();
            card.Close();
            VCLibDataForm execution = Assert.IsType<Ides.Directions.ReserveExecuteInfoForm>(ClientApplication.OpenedForms.Last());
            execution.InitializeBinding();
            Find<Control>(execution, "CommentBox").Text = "Исполнено";
            Assert.True(execution.SaveEntity(true), execution.LastError);

            DataStore.Current = null;
            EntityData info = DataStore.Current.Select(EntityDefinition.Get("IDES.RESERVE_EXECUTE_INFO"), r => true).Single();
            Assert.Equal("Исполнено", info.Record.Get("Comment"));
            // The stored execution info refers back to the direction by key.
            Assert.Equal(direction.Key, ((ReferenceValue)info.Record.GetValue("Direction")).Entity.Key);
        }
    }
}
