/*
 * Drives the personal-contract module through its client forms and checks what ends up in the
 * store. Fixtures are stored with Saved, the insured search is opened through OpenForInsured, and
 * link clicks are raised with Click. A contract card is then saved and the contract is read back
 * to compare its policy, insurance company and number. The tests share the EntityModel collection,
 * so xUnit runs them one at a time against the same static ClientApplication and DataStore state.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Definitions;
using VCLib.Client;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class PersonalContractsTests
    {
        /// <summary>
        /// Creates an entity of the named definition and sets each column/value pair on its record
        /// in the order given. It saves the entity before returning it. An entity passed as a value
        /// is set as it stands, which is how the tests link a unit to an office or a policy to its
        /// insured and unit.
        /// </summary>
        private static EntityData Saved(string dataName, params (string Column, object Value)[] values)
        {
            EntityData entity = EntityData.Create(dataName, true);
            foreach (var (column, value) in values)
                entity.Record.Set(column, value);
            entity.Save();
            return entity;
        }

        /// <summary>
        /// Raises the LinkLabel's protected OnLinkClicked through reflection, because a LinkLabel
        /// has no public way to raise its click. Single fails the test if the name matches no
        /// control, or more than one, anywhere in the form's tree. The event carries the label's
        /// first link, so the label must have at least one.
        /// </summary>
        private static void Click(Form form, string link)
        {
            LinkLabel label = (LinkLabel)form.Controls.Find(link, true).Single();
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
        }

        /// <summary>Opens the insured search as the module's «Индивидуальные договора» does, with the insured the search found.</summary>
        private static Ui.PersonalContract.PersonalContractForm OpenForInsured(Ides.Forms.MainForm window, EntityData insured)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)window.MainMenuStrip.Items["PersonalContractsClientModule"];
            // The entry is picked by its menu text. Single fails the test if the module has no
            // such entry or has two.
            menu.DropDownItems.OfType<ToolStripItem>().Single(i => i.Text == "Индивидуальные договора").PerformClick();
            // The form the click opened is the last one in OpenedForms. It must be exactly
            // CreateContractsForm, though it is handled through its PersonalContractForm type.
            Ui.PersonalContract.PersonalContractForm form = Assert.IsType<Ides.Processes.PersonalContracts.CreateContractsForm>(ClientApplication.OpenedForms.Last());
            form.InitializeBinding();
            // Binding is initialised before the insured is applied as the search's selection, the
            // same order the tests keep on every form before touching its controls.
            DataLayer.SelectionApplier.Apply(form, insured);
            return form;
        }

        [Fact]
        public void APersonalContractIsAddedToTheChosenPolicyOfTheFoundInsuredInItsCardAndOpensThereAsStored()
        {
            // Starting the client builds the main window. The module must list an «Открытые» entry
            // and register a route that opens the personal contract form.
            Ides.Forms.MainForm window = TestClient.Start();
            ToolStripMenuItem menu = (ToolStripMenuItem)window.MainMenuStrip.Items["PersonalContractsClientModule"];
            Assert.Contains("Открытые", menu.DropDownItems.OfType<ToolStripItem>().Select(i => i.Text));
            Assert.Contains("COMMAND_OPEN_FORM|IDES.PERSONAL_CONTRACT", ClientApplication.Routes);
            // Fixture chain: the office owns the unit, and the policy ties the insured to that
            // unit. The contract must later take its policy from the chosen row and its insurance
            // company from the unit's office.
            EntityData office = Saved("IDES.INSURANCE_COMPANY", ("Code", "77"));
            EntityData unit = Saved("IDES.CONTRACT_SUBJECT_UNIT", ("Specification", "Группа 1"), ("InsuranceCompany", office));
            EntityData insured = Saved("IDES.INSURED", ("LastName", "Петрова"), ("FirstName", "Анна"));
            EntityData policy = Saved("IDES.POLICY", ("Number", "П-7"), ("Insured", insured), ("ContractSubjectUnit", unit));

            Ui.PersonalContract.PersonalContractForm form = OpenForInsured(window, insured);
            ListView persons = (ListView)form.Controls.Find("ResultGrid", true).Single();
            Assert.Single(persons.Items);
            Assert.NotEqual(System.IntPtr.Zero, persons.Handle); // a list view selects rows once it has its window
            persons.Items[0].Selected = true;
            // With the single row selected, AddLink must add exactly one row to ContractList and
            // open the contract's card as the last opened form.
            Click(form, "AddLink");
            Assert.Single(((ListView)form.Controls.Find("ContractList", true).Single()).Items);
            App.Contracts.ContractPrintForm card = Assert.IsType<App.Contracts.ContractPrintForm>(ClientApplication.OpenedForms.Last());
            card.InitializeBinding();
            card.Controls["_textBoxNum"].Text = "ИД-1";
            // LastError is passed as the assertion message, so a refused save reports why.
            Assert.True(card.SaveEntity(true), card.LastError);

            // DataStore.Current is cleared before the select, so the checks after it read what the
            // card saved.
            DataStore.Current = null;
            // Single asserts that exactly one personal contract exists after the save.
            EntityData contract = DataStore.Current.Select(EntityDefinition.Get("IDES.PERSONAL_CONTRACT"), r => true).Single();
            Assert.Equal(policy.Key, contract.Record.Get("Policy"));
            Assert.Equal(office.Key, contract.Record.Get("InsuranceCompany"));
            ListForm list = (ListForm)ClientApplication.OpenList(new DictionaryItem { DisplayName = "Индивидуальные договора", ListName = "IDES.PERSONAL_CONTRACT" });
            // Reopening the contract from the list must give the same card type, showing the typed
            // number.
            card = Assert.IsType<App.Contracts.ContractPrintForm>(list.OpenRow());
            card.InitializeBinding();
            Assert.Equal("ИД-1", card.Controls["_textBoxNum"].Text);
            // The contractor link box must be bound to the policy: its bound entity's key is
            // compared with the policy key.
            Assert.Equal(policy.Key, ((EntityData)((GEst.UI.VCLibLinkBox)card.Controls["_dbcLinkBoxCONTRACTOR"]).BoundValue).Key);
        }

        [Fact]
        public void APersonalContractIsAddedToAPolicyAddedOnTheInsuredsAddressesForm()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData office = Saved("IDES.INSURANCE_COMPANY", ("Code", "77"));
            EntityData unit = Saved("IDES.CONTRACT_SUBJECT_UNIT", ("Specification", "Группа 1"), ("InsuranceCompany", office));
            EntityData insured = Saved("IDES.INSURED", ("LastName", "Петрова"), ("FirstName", "Анна"));
            Saved("IDES.POLICY", ("Number", "П-7"), ("Insured", insured), ("ContractSubjectUnit", unit));
            ToolStripMenuItem policies = (ToolStripMenuItem)window.MainMenuStrip.Items["PolicyClientModule"];
            policies.DropDownItems.OfType<ToolStripItem>().Single(i => i.Text == "Застрахованные").PerformClick();
            // The insured list's row opens the addresses form, where mAddLink opens a new
            // PolicyForm for that insured. That form's save stores a second policy.
            VCLibDataForm addresses = ((ListForm)ClientApplication.OpenedForms.Last()).OpenRow();
            addresses.InitializeBinding();
            Click(addresses, "mAddLink");
            VCLibDataForm policyForm = Assert.IsType<App.Policy.Forms.PolicyForm>(ClientApplication.OpenedForms.Last());
            policyForm.InitializeBinding();
            Assert.True(policyForm.SaveEntity(true), policyForm.LastError);

            Ui.PersonalContract.PersonalContractForm form = OpenForInsured(window, insured);
            ListView persons = (ListView)form.Controls.Find("ResultGrid", true).Single();
            Assert.NotEqual(System.IntPtr.Zero, persons.Handle);
            // The grid can now list more than the fixture policy, so the row is picked by matching
            // its Tag entity's key to the policy saved on the form. Single fails if that policy is
            // missing or listed twice.
            persons.Items.Cast<ListViewItem>().Single(i => Equals(((EntityData)i.Tag).Key, policyForm.Entity.Key)).Selected = true;
            Click(form, "AddLink");
            App.Contracts.ContractPrintForm card = Assert.IsType<App.Contracts.ContractPrintForm>(ClientApplication.OpenedForms.Last());
            card.InitializeBinding();
            card.Controls["_textBoxNum"].Text = "ИД-2";
            Assert.True(card.SaveEntity(true), card.LastError);

            DataStore.Current = null;
            EntityData contract = DataStore.Current.Select(EntityDefinition.Get("IDES.PERSONAL_CONTRACT"), r => true).Single();
            Assert.Equal(policyForm.Entity.Key, contract.Record.Get("Policy"));
            // The contract is attached to the newly added policy and still carries the office as
            // its insurance company.
            Assert.Equal(office.Key, contract.Record.Get("InsuranceCompany"));
        }

        [Fact]
        public void WithoutAChosenPersonTheContractListAddsNothing()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData insured = Saved("IDES.INSURED", ("LastName", "Петрова"), ("FirstName", "Анна"));
            // This policy has no contract subject unit, so there is no office behind it.
            Saved("IDES.POLICY", ("Number", "П-7"), ("Insured", insured));

            Ui.PersonalContract.PersonalContractForm form = OpenForInsured(window, insured);
            // AddLink is clicked with no row of ResultGrid selected, and afterwards the store must
            // hold no personal contract at all.
            Click(form, "AddLink");

            Assert.Empty(DataStore.Current.Select(EntityDefinition.Get("IDES.PERSONAL_CONTRACT"), r => true));
        }

        [Fact]
        public void ACostTypedInThePersonalContractCardGivesItsSumAndTaxAndATextThatIsNoNumberIsRefusedKeepingTheStoredCost()
        {
            TestClient.Start();
            // The contract is stored with a 13 percent tariff, which the premium checked below is
            // based on.
            EntityData contract = Saved("IDES.PERSONAL_CONTRACT", ("TariffPercent", 13m));
            ListForm list = (ListForm)ClientApplication.OpenList(new DictionaryItem { DisplayName = "Индивидуальные договора", ListName = "IDES.PERSONAL_CONTRACT" });
            App.Contracts.ContractPrintForm card = Assert.IsType<App.Contracts.ContractPrintForm>(list.OpenRow());
            card.InitializeBinding();
            card.Controls["_textBoxCost"].Text = "1000";
            // Typing the cost alone fills the sum box: a cost of 1000 must show a sum of 990.
            Assert.Equal(990m, decimal.Parse(card.Controls["_textBoxSum"].Text));
            Assert.True(card.SaveEntity(true), card.LastError);
            card.Controls["_textBoxCost"].Text = "1000р";
            // A cost containing letters must refuse the save with the «Введите число» message,
            // leaving the values from the first save in the store.
            Assert.False(card.SaveEntity(true));
            Assert.Contains("Введите число", card.LastError);

            DataStore.Current = null;
            EntityData stored = EntityData.Load(contract.Definition, contract.Partition, contract.Key);
            Assert.Equal(1000m, stored.Record.Get("Cost"));
            // Convert.ToDecimal is used because the stored sum and premium need not be decimals,
            // while Cost is compared as a decimal directly. The premium 128.70 is 13 percent of
            // the 990 sum: 990 × 0.13 = 128.70.
            Assert.Equal(990m, System.Convert.ToDecimal(stored.Record.Get("InsuredSum")));
            Assert.Equal(128.70m, System.Convert.ToDecimal(stored.Record.Get("InsuredPremium")));
        }
    }
}
