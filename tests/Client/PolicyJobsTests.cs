/*
 * Covers the rest of the policy module reached from the main window's PolicyClientModule menu: the
 * search, policy categories, the insured's addresses form, contacts and program amount changes.
 * MenuEntry finds an entry by its text, StorePolicy stores an insured and a policy, and Click
 * raises a LinkLabel's protected OnLinkClicked. Most tests follow a chain of forms, each taken as
 * the last entry of ClientApplication.OpenedForms after a click. Each form is bound, filled by
 * control name and saved. DataStore.Current is then cleared and the stored row selected to check
 * its columns and references.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Definitions;
using VCLib.Client;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    /// <summary>The jobs of the policy module (PolicyClientModule) that the other client tests don't take.</summary>
    [Collection("EntityModel")]
    public class PolicyJobsTests
    {
        /// <summary>
        /// Single fails the test when the module has no entry with that text, or more than one.
        /// </summary>
        private static ToolStripItem MenuEntry(Ides.Forms.MainForm window, string text) =>
            ((ToolStripMenuItem)window.MainMenuStrip.Items["PolicyClientModule"]).DropDownItems.OfType<ToolStripItem>().Single(i => i.Text == text);

        /// <summary>
        /// FIO is set by hand here, and no contractor is set; OpenPolicyForm adds one when a test
        /// needs the policy card.
        /// </summary>
        private static EntityData StorePolicy(string number, string lastName)
        {
            EntityData insured = EntityData.Create("IDES.INSURED", true);
            insured.Record.GetValue("LastName").Value = lastName;
            insured.Record.GetValue("FirstName").Value = "Anna";
            insured.Record.GetValue("FIO").Value = lastName + " Anna";
            insured.Save();
            EntityData policy = EntityData.Create("IDES.POLICY", true);
            policy.Record.GetValue("Number").Value = number;
            policy.Record.GetValue("Insured").Value = insured;
            policy.Save();
            return policy;
        }

        [Fact]
        public void TheSearchEntryFindsTheInsuredByPolicyNumberAndPicksThatPolicy()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData policy = StorePolicy("5017", "Sidorova");
            MenuEntry(window, "Поиск").PerformClick();
            var form = (PolicyLookup.FindPolicyForm)ClientApplication.OpenedForms.Last();
            form.Controls.Find("txtFamily", true)[0].Text = "5017";
            // The same text is typed into the family box and handed to TryResearch, so a policy
            // number is accepted as search text. The found policy is then read from
            // LastPolicyLinkBox.
            Assert.True(DataLayer.InsuredLookup.TryResearch(form, "5017"));
            Assert.Equal(policy.Key, ((EntityData)((GEst.UI.LinkBox)form.Controls.Find("LastPolicyLinkBox", true)[0]).Value).Key);
        }

        [Fact]
        public void TheSearchEntryFindsTheInsuredByNameAndPicksHisLastPolicy()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            // Both policies belong to one insured, and the second has the later issue date. The
            // search by last name must pick that later policy.
            EntityData first = StorePolicy("5018", "Orlova");
            first.Record.GetValue("IssueDate").Value = new System.DateTime(2025, 1, 1);
            first.Save();
            EntityData last = EntityData.Create("IDES.POLICY", true);
            last.Record.GetValue("Number").Value = "5019";
            last.Record.GetValue("IssueDate").Value = new System.DateTime(2026, 1, 1);
            // The second policy reuses the insured held by the first policy's reference value.
            last.Record.GetValue("Insured").Value = first.Record.GetValue("Insured").GetValue();
            last.Save();
            MenuEntry(window, "Поиск").PerformClick();
            var form = (PolicyLookup.FindPolicyForm)ClientApplication.OpenedForms.Last();
            form.Controls.Find("txtFamily", true)[0].Text = "Orlova";
            Assert.True(DataLayer.InsuredLookup.TryResearch(form, "Orlova"));
            Assert.Equal(last.Key, ((EntityData)((GEst.UI.LinkBox)form.Controls.Find("LastPolicyLinkBox", true)[0]).Value).Key);
        }

        [Fact]
        public void APolicyCategoryIsKeptThroughTheModulesMenu()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            MenuEntry(window, "Категории полисов").PerformClick();
            // The category entry opens a list whose AddRow must give exactly PolicyCategoryForm.
            VCLibDataForm form = ((ListForm)ClientApplication.OpenedForms.Last()).AddRow();
            Assert.IsType<App.PolicyCategories.PolicyCategoryForm>(form);
            form.InitializeBinding();
            form.Controls.Find("CodeDbcTextBox", true)[0].Text = "VIP";
            form.Controls.Find("NameDbcTextBox", true)[0].Text = "Корпоративные";
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            // Single requires the saved category to be the only one in the store.
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.POLICY_CATEGORY"), r => true).Single();
            Assert.Equal("VIP", kept.Record.Get("Code"));
            Assert.Equal("Корпоративные", kept.Record.Get("Name"));
        }

        [Fact]
        public void AnInsuredOpenedFromTheModulesListShowsHisNameAndPersonsInTheAddressesForm()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            StorePolicy("DMS-6", "Petrov");
            MenuEntry(window, "Застрахованные").PerformClick();
            VCLibDataForm form = ((ListForm)ClientApplication.OpenedForms.Last()).OpenRow();
            Assert.IsType<Ui.Address.AddressForm>(form);
            form.InitializeBinding();
            // txtFullName must show the FIO that StorePolicy stored.
            Assert.Equal("Petrov Anna", form.Controls.Find("txtFullName", true)[0].Text);
            var persons = (GEst.UI.DbcListView2)form.Controls.Find("mPersonList", true)[0];
            // RefreshItems fills mPersonList, which must then hold one item for the one stored
            // policy.
            persons.RefreshItems();
            Assert.Single(persons.Items);
        }

        [Fact]
        public void APersonAddedOnTheInsuredsAddressesFormIsStoredAsANewPolicyOfTheInsured()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData first = StorePolicy("DMS-8", "Petrov");
            MenuEntry(window, "Застрахованные").PerformClick();
            VCLibDataForm form = ((ListForm)ClientApplication.OpenedForms.Last()).OpenRow();
            form.InitializeBinding();
            // mAddLink on the addresses form opens a new PolicyForm for the insured shown.
            Click(form, "mAddLink");
            var policy = Assert.IsType<App.Policy.Forms.PolicyForm>(ClientApplication.OpenedForms.Last());
            policy.InitializeBinding();
            policy.Controls.Find("phoneTextBox", true)[0].Text = "555-10-20";
            Assert.True(policy.SaveEntity(true), policy.LastError);

            DataStore.Current = null;
            // The new policy is found by the typed phone, and it must reference the same insured
            // as the first policy.
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.POLICY"), r => "555-10-20".Equals(r.Get("Phone"))).Single();
            Assert.Equal(((ReferenceValue)first.Record.GetValue("Insured")).Entity.Key, ((ReferenceValue)kept.Record.GetValue("Insured")).Entity.Key);
        }

        [Fact]
        public void NamesChangedOnTheNewPersonsPolicyFormStayAfterTheAddressesFormsOk()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            StorePolicy("DMS-9", "Petrov");
            MenuEntry(window, "Застрахованные").PerformClick();
            VCLibDataForm form = ((ListForm)ClientApplication.OpenedForms.Last()).OpenRow();
            form.InitializeBinding();
            Click(form, "mAddLink");
            var policy = Assert.IsType<App.Policy.Forms.PolicyForm>(ClientApplication.OpenedForms.Last());
            policy.InitializeBinding();
            policy.Controls.Find("surnameTextBox", true)[0].Text = "Sidorov";
            policy.Controls.Find("firstNameTextBox", true)[0].Text = "Ivan";
            // The policy form is saved first and the addresses form second. Afterwards there must
            // still be a single insured whose FIO comes from the names typed on the policy form,
            // so the later save keeps them.
            Assert.True(policy.SaveEntity(true), policy.LastError);
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.INSURED"), r => true).Single();
            Assert.Equal("Sidorov Ivan", kept.Record.Get("FIO"));
        }

        /// <summary>
        /// The event args carry a null link, and [0] takes the first control found by that name.
        /// The control must be a LinkLabel, or Invoke throws.
        /// </summary>
        private static void Click(Control form, string link) =>
            typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(form.Controls.Find(link, true)[0], new object[] { new LinkLabelLinkClickedEventArgs(null) });

        /// <summary>The policy opened from the Полисы list in its form (a policy of an insurer).</summary>
        private static VCLibDataForm OpenPolicyForm(Ides.Forms.MainForm window, EntityData policy)
        {
            // The policy gets a new stored contractor as its insurer and is saved again before the
            // Полисы list is opened.
            EntityData insurer = EntityData.Create("IDES.CONTRACTOR", true);
            insurer.Save();
            policy.Record.GetValue("Contractor").Value = insurer;
            policy.Save();
            MenuEntry(window, "Полисы").PerformClick();
            // The list's OpenRow must open the policy in PolicyForm, already bound when it is
            // returned.
            VCLibDataForm form = ((ListForm)ClientApplication.OpenedForms.Last()).OpenRow();
            Assert.IsType<App.Policy.Forms.PolicyForm>(form);
            form.InitializeBinding();
            return form;
        }

        [Fact]
        public void AContactAddedOnThePolicysContactsPageIsFilledInItsFormAndKept()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            VCLibDataForm policyForm = OpenPolicyForm(window, StorePolicy("DMS-7", "Petrova"));
            // addAppealLinkLabel must open an InsuredContactForm. The saved contact must keep the
            // typed number and point to the policy of the open card.
            Click(policyForm, "addAppealLinkLabel");
            VCLibDataForm form = (VCLibDataForm)ClientApplication.OpenedForms.Last();
            Assert.IsType<InsuredContact.InsuredContactForm>(form);
            form.InitializeBinding();
            form.Controls.Find("ContactDbcTextBox", true)[0].Text = "+7 900 000-00-07";
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.INSURED_CONTACT"), r => true).Single();
            Assert.Equal("+7 900 000-00-07", kept.Record.Get("Contact"));
            Assert.Equal(policyForm.Entity.Key, ((ReferenceValue)kept.Record.GetValue("Policy")).Entity.Key);
        }

        [Fact]
        public void AnAmountChangeAddedToAPolicysProgramIsKept()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData policy = StorePolicy("DMS-8", "Orlova");
            EntityData link = EntityData.Create("IDES.POLICY_LINK_CONTRACT_PROGRAM", true);
            link.Record.GetValue("Policy").Value = policy;
            link.Record.GetValue("Amount").Value = 1000m;
            // The program link is written straight to the store through Write on its record,
            // without Save.
            DataStore.Current.Write(link.Record);
            VCLibDataForm policyForm = OpenPolicyForm(window, policy);
            var history = (GEst.UI.DbcListView2)policyForm.Controls.Find("historyListView", true)[0];
            // The history list view must have its window handle before a row can be selected.
            // OnDoubleClick is then raised through reflection, and it must open the row's
            // ContractProgramForm.
            Assert.NotEqual(IntPtr.Zero, history.Handle);
            history.Items[0].Selected = true;
            typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(history, new object[] { EventArgs.Empty });
            VCLibDataForm programForm = (VCLibDataForm)ClientApplication.OpenedForms.Last();
            Assert.IsType<ContractPrograms.ContractProgramForm>(programForm);
            programForm.InitializeBinding();

            // AddCashLinkLabel opens a new amount change, which must be editable and dated today
            // by default.
            Click(programForm, "AddCashLinkLabel");
            VCLibDataForm form = (VCLibDataForm)ClientApplication.OpenedForms.Last();
            Assert.IsType<PolicyAmountHistory.PolicyAmountHistoryForm>(form);
            form.InitializeBinding();
            Assert.False(form.IsReadOnly);
            Assert.Equal(DateTime.Now.Date, ((DateTimePicker)form.Controls.Find("IntroductionDateDateBox3", true)[0]).Value.Date);
            form.Controls.Find("AmountNumBox", true)[0].Text = "50";
            form.Controls.Find("ReasonDbcTextBox", true)[0].Text = "Доп. соглашение";
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.POLICY_AMOUNT_HISTORY"), r => true).Single();
            // The stored change keeps the typed amount and references the program link it was
            // added to.
            Assert.Equal(50m, Convert.ToDecimal(kept.Record.Get("Amount")));
            Assert.Equal(link.Key, ((ReferenceValue)kept.Record.GetValue("PolicyLinkContractProgram")).Entity.Key);
        }

        /// <summary>
        /// Starts the client and opens a form on an amount change that is not stored, whose program
        /// link is not stored either; only the policy from StorePolicy is saved.
        /// </summary>
        private static VCLibDataForm OpenNewAmountChange()
        {
            TestClient.Start();
            EntityData link = EntityData.Create("IDES.POLICY_LINK_CONTRACT_PROGRAM", true);
            link.Record.GetValue("Policy").Value = StorePolicy("DMS-4", "Orlova");
            EntityData change = EntityData.Create("IDES.POLICY_AMOUNT_HISTORY", true);
            change.Record.GetValue("PolicyLinkContractProgram").Value = link;
            VCLibDataForm form = ClientApplication.OpenForm(change);
            form.InitializeBinding();
            return form;
        }

        [Fact]
        public void TheAmountHistoryOfAStoredProgramOpensReadOnlyWithItsAmount()
        {
            TestClient.Start();
            EntityData link = EntityData.Create("IDES.POLICY_LINK_CONTRACT_PROGRAM", true);
            link.Record.GetValue("Policy").Value = StorePolicy("DMS-5", "Orlova");
            // Both the link and the change are written straight to the store. After
            // DataStore.Current is cleared the change is selected back, so the form opens a stored
            // change.
            DataStore.Current.Write(link.Record);
            EntityData change = EntityData.Create("IDES.POLICY_AMOUNT_HISTORY", true);
            change.Record.GetValue("PolicyLinkContractProgram").Value = link;
            change.Record.GetValue("Amount").Value = 50m;
            DataStore.Current.Write(change.Record);

            DataStore.Current = null;
            change = DataStore.Current.Select(EntityDefinition.Get("IDES.POLICY_AMOUNT_HISTORY"), r => true).Single();
            VCLibDataForm form = ClientApplication.OpenForm(change);
            Assert.IsType<PolicyAmountHistory.PolicyAmountHistoryForm>(form);
            form.InitializeBinding();
            // A stored change must open read-only and show 50 in AmountNumBox.
            Assert.True(form.IsReadOnly);
            Assert.Equal(50m, ((NumericUpDown)form.Controls.Find("AmountNumBox", true)[0]).Value);
        }

        [Fact]
        public void AnAmountChangeDatedBeforeTodayGivesTheRowsOwnMessage()
        {
            // An introduction date one day before today must make the save fail with the row's own
            // message, even with an amount filled in.
            VCLibDataForm form = OpenNewAmountChange();
            ((DateTimePicker)form.Controls.Find("IntroductionDateDateBox3", true)[0]).Value = DateTime.Now.Date.AddDays(-1);
            form.Controls.Find("AmountNumBox", true)[0].Text = "100";
            Assert.False(form.SaveEntity(true));
            Assert.Contains("Не может быть меньше текущей даты", form.LastError);
        }
    }
}
