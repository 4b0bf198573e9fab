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
