/*
 * Checks the policy module's menu and the policy card against stored rows. Each test stores an
 * insured and a policy with a newly saved insurer, plus whatever the card reads. It then opens the
 * card through ClientApplication.OpenForm, clicks buttons or link boxes, saves, and loads the
 * policy again with DataStore.Current cleared. Link box choosers are answered through the static
 * Choosing event, which ClickChoosing attaches only for the length of one click.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class PolicyFormsTests
    {
        /// <summary>
        /// Saves an insured with the given last name and a fixed first name; the first test checks
        /// the FIO built from both.
        /// </summary>
        private static EntityData StoreInsured(string lastName)
        {
            EntityData insured = EntityData.Create("IDES.INSURED", true);
            insured.Record.GetValue("LastName").Value = lastName;
            insured.Record.GetValue("FirstName").Value = "Anna";
            insured.Save();
            return insured;
        }

        /// <summary>Clicks the form's link box of that name, the chooser it opens handed to choose.</summary>
        private static void ClickChoosing(Control form, string box, System.Action<ListForm> choose)
        {
            // The handler is removed in finally even when the click throws, so it cannot answer
            // choosers that later tests open.
            ClientApplication.Choosing += choose;
            try
            {
                TestClient.Click(form, box);
            }
            finally
            {
                ClientApplication.Choosing -= choose;
            }
        }

        /// <summary>A stored policy of the insured person with an insurer.</summary>
        private static EntityData StorePolicy(string number, EntityData insured)
        {
            // Each call saves a new insurer, so every policy has its own contractor. The branch
            // test counts this contractor among the payers it is offered.
            EntityData insurer = EntityData.Create("IDES.CONTRACTOR", true);
            insurer.Save();
            EntityData policy = EntityData.Create("IDES.POLICY", true);
            policy.Record.GetValue("Number").Value = number;
            policy.Record.GetValue("Insured").Value = insured;
            policy.Record.GetValue("Contractor").Value = insurer;
            policy.Save();
            return policy;
        }

        [Fact]
        public void PolicyFormOpenedByTheModuleSavesThePolicyWithItsPhoneAndInsuredPerson()
        {
            // This test sets up the client by hand: a fresh store, forms not shown and no routes.
            // PolicyModule then registers into its own group, which is expected to hold exactly
            // these four entries in this order.
            TestStore.Reset();
            ClientApplication.ShowForms = false;
            ClientApplication.ClearRoutes();
            EntityData policy = StorePolicy("DMS-1", StoreInsured("Ivanova"));
            ItemGroup menu = new ItemGroup("PolicyClientModule");
            new PolicyForms.PolicyModule().RegisterDictionaries(menu, new Hashtable());
            Assert.Equal(new[] { "Поиск", "Полисы", "Застрахованные", "Категории полисов" }, menu.AllItems().Select(i => i.Text).ToArray());

            VCLibDataForm form = ClientApplication.OpenForm(policy);
            Assert.IsType<App.Policy.Forms.PolicyForm>(form);
            using (form)
            {
                form.InitializeBinding();
                TextBox surname = (TextBox)form.Controls.Find("surnameTextBox", true)[0];
                Assert.Equal("Ivanova", surname.Text);
                surname.Text = "petrova";
                // OnLeave is protected, so it is invoked through reflection to run what leaving
                // the box does. After the save, the stored last name is expected to be
                // capitalized, petrova becoming Petrova, and FIO to be the last name, a space and
                // the first name.
                typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(surname, new object[] { System.EventArgs.Empty });
                form.Controls.Find("numberTextBox", true)[0].Text = "DMS-2";
                form.Controls.Find("phoneTextBox", true)[0].Text = "555-10-20";
                Assert.True(form.SaveEntity(true), form.LastError);
            }
            // The current store is dropped, so the load below reads the saved rows through a new
            // store.
            DataStore.Current = null;
            EntityData stored = EntityData.Load(policy.Definition, policy.Partition, policy.Key);
            Assert.Equal("DMS-2", stored.Record.GetValue("Number").Value);
            Assert.Equal("555-10-20", stored.Record.GetValue("Phone").Value);
            Assert.Equal("Petrova", ((ReferenceValue)stored.Record.GetValue("Insured")).Entity.Record.GetValue("LastName").Value);
            Assert.Equal("Petrova Anna", ((ReferenceValue)stored.Record.GetValue("Insured")).Entity.Record.GetValue("FIO").Value);
        }

        [Fact]
        public void ThePolicyCardFillsThePayerFromTheContractAndCopiesTheActualAddress()
        {
            TestClient.Start();
            EntityData contractor = EntityData.Create("IDES.CONTRACTOR", true);
            contractor.Record.GetValue("Name").Value = "Ромашка";
            contractor.Save();
            EntityData unit = EntityData.Create("IDES.CONTRACT_SUBJECT_UNIT", true);
            unit.Record.GetValue("Contractor").Value = contractor;
            unit.Save();
            EntityData address = EntityData.Create("IDES.ADDRESS", true);
            address.Save();
            EntityData policy = StorePolicy("DMS-3", StoreInsured("Orlova"));
            policy.Record.GetValue("ContractSubjectUnit").Value = unit;
            policy.Record.GetValue("AddressReal").Value = address;
            policy.Save();

            VCLibDataForm form = ClientApplication.OpenForm(policy);
            form.InitializeBinding();
            // fillPayer is clicked before copyAddressButton. After the save, Payer is expected to
            // be the unit's contractor and AddressLegal the same address as AddressReal.
            foreach (string button in new[] { "fillPayer", "copyAddressButton" })
                TestClient.Click(form, button);
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData stored = EntityData.Load(policy.Definition, policy.Partition, policy.Key);
            Assert.Equal(contractor.Key, ((ReferenceValue)stored.Record.GetValue("Payer")).Entity.Key);
            Assert.Equal(address.Key, ((ReferenceValue)stored.Record.GetValue("AddressLegal")).Entity.Key);
        }

        [Fact]
        public void ThePolicyCardTakesNoPayerFromAContractorWithABranchAndOffersItsGroup()
        {
            TestClient.Start();
            // The head contractor gets a child row through ParentID. A second person with no
            // parent is also saved, so the chooser has a row it must leave out.
            EntityData head = EntityData.Create("IDES.CONTRACTOR", true);
            head.Save();
            EntityData branch = EntityData.Create("IDES.INDIVIDUAL_PERSON", true);
            branch.Record.GetValue("ParentID").Value = head;
            branch.Save();
            EntityData.Create("IDES.INDIVIDUAL_PERSON", true).Save();
            EntityData unit = EntityData.Create("IDES.CONTRACT_SUBJECT_UNIT", true);
            unit.Record.GetValue("Contractor").Value = head;
            unit.Save();
            EntityData policy = StorePolicy("DMS-5", StoreInsured("Zaitseva"));
            policy.Record.GetValue("ContractSubjectUnit").Value = unit;
            policy.Record.GetValue("Payer").Value = head;
            policy.Save();

            VCLibDataForm form = ClientApplication.OpenForm(policy);
            form.InitializeBinding();
            // The unit's contractor has a branch, so fillPayer is expected to clear the payer
            // instead of setting it.
            TestClient.Click(form, "fillPayer");
            Assert.Null(form.Entity.Record.GetValue("Payer").Value);
            string[] offered = null;
            ClickChoosing(form, "payerLinkBox", list =>
            {
                // The chooser's grid is given a binding context so that its rows exist to be read.
                // The handler records every offered ContractorID and makes the branch's row
                // current as the pick.
                list.Grid.BindingContext = new BindingContext();
                offered = list.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ContractorID"].Value as string).ToArray();
                list.Grid.CurrentCell = list.Grid.Rows[System.Array.IndexOf(offered, branch.Key.ToString())].Cells[0];
            });
            // Order is ignored. The offered set is expected to be the head, its branch and the
            // policy's insurer from StorePolicy, without the person who has no parent.
            Assert.Equal(new[] { head.Key, branch.Key, policy.Record.GetValue("Contractor").Value }.Select(k => k.ToString()).OrderBy(k => k), offered.OrderBy(k => k));
            Assert.True(form.SaveEntity(true), form.LastError);
            DataStore.Current = null;
            Assert.Equal(branch.Key, ((ReferenceValue)EntityData.Load(policy.Definition, policy.Partition, policy.Key).Record.GetValue("Payer")).Entity.Key);
        }

        [Fact]
        public void ThePolicysBaselineExaminationOffersOnlyTheLpuContractsOfItsContract()
        {
            TestClient.Start();
            EntityData unit = EntityData.Create("IDES.CONTRACT_SUBJECT_UNIT", true);
            unit.Save();
            // Two links belong to the unit and a third belongs to none. The examination points at
            // the first link, and the chooser is expected to offer only the unit's two, of which
            // the second row is picked.
            EntityData link = EntityData.Create("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT", true);
            link.Record.GetValue("ContractSubjectUnit").Value = unit;
            link.Save();
            EntityData other = EntityData.Create("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT", true);
            other.Record.GetValue("ContractSubjectUnit").Value = unit;
            other.Save();
            EntityData.Create("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT", true).Save();
            EntityData examination = EntityData.Create("IDES.BASELINE_EXAMINATION", true);
            examination.Record.GetValue("ContractSubjectLinkLpuContract").Value = link;
            examination.Save();
            EntityData policy = StorePolicy("DMS-4", StoreInsured("Sokolova"));
            policy.Record.GetValue("BaselineExamination").Value = examination;
            policy.Save();

            VCLibDataForm form = ClientApplication.OpenForm(policy);
            form.InitializeBinding();
            int offered = -1;
            ClickChoosing(form, "ContractSubjectLinkLpuContractVCLibLinkBox", list => { offered = list.Grid.Rows.Count; list.Grid.BindingContext = new BindingContext(); list.Grid.CurrentCell = list.Grid.Rows[1].Cells[0]; });
            Assert.Equal(2, offered);
            Assert.True(form.SaveEntity(true), form.LastError);
            DataStore.Current = null;
            // The pick is stored on the examination rather than on the policy, so the examination
            // is the row reloaded. It is expected to reference the other link.
            Assert.Equal(other.Key, ((ReferenceValue)EntityData.Load(examination.Definition, examination.Partition, examination.Key).Record.GetValue("ContractSubjectLinkLpuContract")).Entity.Key);
        }
    }
}
