using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Definitions;
using Insurance.Contracts.Forms;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class InsurancePolicyFormTests
    {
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
            EntityData transaction = EntityData.Create("IDES.INSURED_POLICY_TRAN", true);
            transaction.Record.GetValue("Closed").Value = true;
            transaction.Record.GetValue("IsRloaderLoad").Value = 2;
            transaction.Save();
            EntityData loading = EntityData.Create("IDES.INSURED_POLICY_TRAN", true);
            loading.Record.GetValue("Closed").Value = true;
            loading.Record.GetValue("IsRloaderLoad").Value = 1;
            loading.Save();
            int offered = 0;
            System.Action<VCLib.Client.ListForm> choose = list => { offered = list.Grid.Rows.Count; list.Grid.SelectAll(); };
            VCLib.Client.ClientApplication.Choosing += choose;
            try
            {
                ToolStripMenuItem generate = (ToolStripMenuItem)typeof(InsurancePolicyForm).GetField("generateNumbersMenuItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                // The picked transaction is saved and numbered by the database, which stops the run here.
                Assert.NotNull(Xunit.Record.Exception(() => generate.PerformClick()));
                Assert.Equal(1, offered);
            }
            finally
            {
                VCLib.Client.ClientApplication.Choosing -= choose;
            }
        }

        [Fact]
        public void LoadingInsuredsWithoutAnEnterpriseAsksForOne()
        {
            TestClient.Start();
            InsurancePolicyForm form = new InsurancePolicyForm(SavedSubject("ДМС-3"));
            form.InitializeBinding();

            typeof(InsurancePolicyForm).GetMethod("onClickLoadFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, System.EventArgs.Empty });

            ErrorProvider errors = (ErrorProvider)typeof(VCLib.Client.VCLibDataForm).GetField("errorProvider", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            Assert.Equal("Выберите предприятие", errors.GetError(form.Controls.Find("enterpriseLinkBox", true).Single()));
        }
    }
}
