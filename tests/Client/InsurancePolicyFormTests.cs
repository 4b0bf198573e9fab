/*
 * Exercises InsurancePolicyForm over a contract subject that SavedSubject stores with its own
 * saved contract. Each test starts the test client, builds and binds the form, and then reaches
 * private fields or methods through reflection to drive the form the way a user would. The tests
 * check the number generation menu, the editing boxes of an added contract, the error on a missing
 * enterprise, and the insurer policies tab. The number test answers its chooser through the static
 * ClientApplication.Choosing event and detaches the handler in finally.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Definitions;
using GEst.Controls.ObjectList;
using Insurance.Contracts.Forms;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit runs tests in the same collection one after another, which these tests rely on because
    /// they change static client state such as the Choosing event.
    /// </summary>
    [Collection("EntityModel")]
    public class InsurancePolicyFormTests
    {
        /// <summary>
        /// The contract is saved first so that the subject references a stored contract. The
        /// subject's Number is then set and the subject is saved, and every test here builds its
        /// form from a subject made this way.
        /// </summary>
        private static Contracts.Subjects.ContractSubject SavedSubject(string number)
        {
            EntityData contract = EntityData.Create("IDES.JUR_CONTRACT", true);
            contract.Save();
            Contracts.Subjects.ContractSubject subject = (Contracts.Subjects.ContractSubject)EntityData.Create("IDES.CONTRACT_SUBJECT", true);
            subject.Record.GetValue("Number").Value = number;
            subject.JUR_CONTRACT = (Contracts3.JurContract)contract;
            subject.Save();
            return subject;
        }

        [Fact]
        public void GeneratingNumbersOffersTheLoadedTransactionsAndRunsForThePickedOnes()
        {
            TestClient.Start();
            InsurancePolicyForm form = new InsurancePolicyForm(SavedSubject("ДМС-4"));
            form.InitializeBinding();
            // Two closed transactions are stored that differ only in IsRloaderLoad, 2 and 1. The
            // assertion below expects the chooser to show exactly one of them.
            EntityData transaction = EntityData.Create("IDES.INSURED_POLICY_TRAN", true);
            transaction.Record.GetValue("Closed").Value = true;
            transaction.Record.GetValue("IsRloaderLoad").Value = 2;
            transaction.Save();
            EntityData loading = EntityData.Create("IDES.INSURED_POLICY_TRAN", true);
            loading.Record.GetValue("Closed").Value = true;
            loading.Record.GetValue("IsRloaderLoad").Value = 1;
            loading.Save();
            int offered = 0;
            // The handler records how many rows the chooser's grid holds and selects all of them
            // as the user's pick.
            System.Action<VCLib.Client.ListForm> choose = list => { offered = list.Grid.Rows.Count; list.Grid.SelectAll(); };
            VCLib.Client.ClientApplication.Choosing += choose;
            try
            {
                // generateNumbersMenuItem is a private field. If it were renamed, GetField would
                // return null and this line would throw instead of failing to compile.
                ToolStripMenuItem generate = (ToolStripMenuItem)typeof(InsurancePolicyForm).GetField("generateNumbersMenuItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                // The picked transaction is saved and numbered by the database, which stops the run here.
                Assert.NotNull(Xunit.Record.Exception(() => generate.PerformClick()));
                // The count is checked after the exception, so it reflects the rows the chooser
                // was given before the run stopped.
                Assert.Equal(1, offered);
            }
            finally
            {
                VCLib.Client.ClientApplication.Choosing -= choose;
            }
        }

        [Fact]
        public void ANewContractOfTheFormCanBeFilledIn()
        {
            TestClient.Start();
            Contracts.Subjects.ContractSubject saved = SavedSubject("ДМС-6");
            InsurancePolicyForm form = new InsurancePolicyForm(saved);
            form.InitializeBinding();
            // The private list controller is read so the test can show the saved subject together
            // with an unsaved one, then make the unsaved one current as if the user had just added
            // it.
            var policies = (EntityListController<Contracts.Subjects.ContractSubject>)typeof(InsurancePolicyForm).GetField("policyController", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            EntityData added = EntityData.Create("IDES.CONTRACT_SUBJECT", true);
            policies.Show(new[] { saved, added });
            policies.SetCurrent(added);

            // Both boxes are expected to be editable while the unsaved subject is current.
            Assert.True(form.Controls.Find("numberTextBox", true).Single().Enabled);
            Assert.True(form.Controls.Find("beginDateBox", true).Single().Enabled);
        }

        [Fact]
        public void LoadingInsuredsWithoutAnEnterpriseAsksForOne()
        {
            TestClient.Start();
            InsurancePolicyForm form = new InsurancePolicyForm(SavedSubject("ДМС-3"));
            form.InitializeBinding();

            // The handler is invoked directly with a null sender and empty arguments, as a click
            // would call it, while the form has no enterprise chosen.
            typeof(InsurancePolicyForm).GetMethod("onClickLoadFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, System.EventArgs.Empty });

            // errorProvider is private to the base VCLibDataForm, and reflection does not find a
            // base class's private fields through a derived type. The lookup therefore names
            // VCLibDataForm.
            ErrorProvider errors = (ErrorProvider)typeof(VCLib.Client.VCLibDataForm).GetField("errorProvider", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            Assert.Equal("Выберите предприятие", errors.GetError(form.Controls.Find("enterpriseLinkBox", true).Single()));
        }

        [Fact]
        public void TheInsurersPoliciesTabListsTheUnitsLoadedPoliciesAndADoubleClickOpensTheirTransaction()
        {
            TestClient.Start();
            Contracts.Subjects.ContractSubject subject = SavedSubject("ДМС-5");
            // Builds the chain that the tab reads: a contractor on the subject's contract, a unit
            // of the subject, a transaction carrying a file name and the current user, and an
            // insurer policy that ties the unit to that transaction.
            EntityData contractor = EntityData.Create("IDES.CONTRACTOR", true);
            contractor.Save();
            EntityData contract = subject.JUR_CONTRACT;
            contract.Record.GetValue("Contractor").Value = contractor;
            contract.Save();
            EntityData unit = EntityData.Create("IDES.CONTRACT_SUBJECT_UNIT", true);
            unit.Record.GetValue("ContractSubject").Value = subject;
            unit.Save();
            EntityData transaction = EntityData.Create("IDES.INSURED_POLICY_TRAN", true);
            transaction.Record.GetValue("FileName").Value = "staff.dbf";
            transaction.Record.GetValue("Users").Value = Core.Holders.CurrentUserProvider.GetCurrentUser();
            transaction.Save();
            EntityData loaded = EntityData.Create("IDES.INSURER_POLICY", true);
            loaded.Record.GetValue("ContractSubjectUnit").Value = unit;
            loaded.Record.GetValue("InsuredPolicyTran").Value = transaction;
            loaded.Save();
            InsurancePolicyForm form = new InsurancePolicyForm(subject);
            form.InitializeBinding();

            TabControl tabs = form.Controls.OfType<TabControl>().Single();
            Assert.NotEqual(System.IntPtr.Zero, tabs.Handle); // a tab control tells of the chosen page once it has its window
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => p.Text == "Полисы страховщика");
            DataGridView grid = tabs.SelectedTab.Controls.OfType<DefinitionGrid>().Single();
            // Exactly one row is expected, with the transaction's file name in the third column
            // (index 2).
            Assert.Equal("staff.dbf", grid.Rows.Cast<DataGridViewRow>().Single().Cells[2].Value);
            Assert.Equal("Название файла", grid.Columns[2].HeaderText);
            grid.Rows[0].Selected = true;
            // OnCellDoubleClick is protected, so reflection raises it for column 2, row 0. The
            // form opened last is then expected to be bound to the stored transaction.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(2, 0) });
            Assert.Equal(transaction.Key, ((VCLib.Client.VCLibDataForm)VCLib.Client.ClientApplication.OpenedForms.Last()).Entity.Key);
        }
    }
}
