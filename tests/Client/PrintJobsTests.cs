using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class PrintJobsTests
    {
        /// <summary>A row written to the store as it is (the data that the jobs start from).</summary>
        private static EntityData Row(string dataName, params (string column, object value)[] values)
        {
            EntityData entity = EntityData.Create(dataName, true);
            foreach (var (column, value) in values)
                entity.Record.Set(column, value);
            DataStore.Current.Write(entity.Record);
            return entity;
        }

        /// <summary>The path of the document of the template (the plain report engine's), none there yet.</summary>
        private static string Document(string template)
        {
            string path = Path.Combine(Path.GetTempPath(), template + ".txt");
            File.Delete(path);
            return path;
        }

        /// <summary>Clicks the control as the user does (the form is not shown in the tests).</summary>
        private static void Click(Control control) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });

        /// <summary>A control of the contract card (the project's form keeps them in private fields).</summary>
        private static T Field<T>(object form, string name) => (T)typeof(Insurance.Contracts.Forms.InsurancePolicyForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        /// <summary>A stored direction of a contract unit linked to an LPU contract of this year, opened in its card by the referral module started with the order and act print settings.</summary>
        private static VCLibDataForm DirectionCard(string number)
        {
            ClientModuleStarter starter = TestClient.StartModules();
            ClientModule module = (ClientModule)Activator.CreateInstance(ServiceLocatorClient.GetType("IDES", "ManagerClientModule"), true);
            starter.AddClientModule(module);
            module.RegisterDictionaries(new ItemGroup("ManagerClientModule"), new Hashtable { { "PrintOrder", "1" }, { "PrintActRVL", "1" } });
            EntityData unit = Row("IDES.CONTRACT_SUBJECT_UNIT", ("Specification", "Группа 1"));
            EntityData contract = Row("IDES.LPU_CONTRACT", ("Number", "Л-1"), ("DateBegin", new DateTime(DateTime.Today.Year, 1, 1)), ("DateEnd", new DateTime(DateTime.Today.Year, 12, 31)));
            EntityData link = Row("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT", ("Number", "1"), ("LpuContract", contract.Key), ("ContractSubjectUnit", unit.Key));
            EntityData direction = Row("IDES.DIRECTION", ("Number", number), ("Summa", 1500m), ("IssueDate", DateTime.Today), ("ContractSubjectUnit", unit.Key), ("ContractSubjectLinkLpuContract", link.Key));
            VCLibDataForm form = ClientApplication.OpenForm(direction);
            form.InitializeBinding();
            return form;
        }

        [Fact]
        public void PrintOnTheContractCardsPoliciesTabMakesThePolicyDocumentOfTheSelectedPolicy()
        {
            TestClient.Start();
            EntityData contract = Row("IDES.JUR_CONTRACT");
            EntityData subject = Row("IDES.CONTRACT_SUBJECT", ("Number", "ДМС-8"), ("JurContract", contract.Key));
            EntityData unit = Row("IDES.CONTRACT_SUBJECT_UNIT", ("Specification", "Отдел 1"), ("ContractSubject", subject.Key));
            Row("IDES.POLICY", ("Number", "8001"), ("ContractSubjectUnit", unit.Key));
            string document = Document("Policy");

            var form = Assert.IsType<Ides.Contracts.ContractSubjectForm>(ClientApplication.OpenForm(subject));
            form.InitializeBinding();
            TabControl tabs = Field<TabControl>(form, "tabControl");
            IntPtr handle = tabs.Handle; // a tab control tells of a new tab once it is made
            tabs.SelectedTab = Field<TabPage>(form, "policiesTabPage");
            Field<GEst.Controls.ObjectList.EntityListPanel>(form, "policyListPanel").Grid.Rows[0].Selected = true;
            LinkLabel print = Field<LinkLabel>(form, "printPoliciesLinkLabel");
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(print, new object[] { new LinkLabelLinkClickedEventArgs(print.Links[0]) });

            Assert.Contains("Number: 8001", File.ReadAllText(document));
        }

        [Fact]
        public void TheDirectionCardsOrderButtonMakesTheOrderDocumentOfTheDirection()
        {
            string document = Document("order");
            VCLibDataForm form = DirectionCard("Н-11");
            Click(form.Controls.Find("editButton", true).Single());
            Assert.Contains("Number: Н-11", File.ReadAllText(document));
        }

        [Fact]
        public void TheDirectionCardsRvlActButtonMakesTheActDocumentOfTheDirection()
        {
            string document = Document("RvlAct");
            VCLibDataForm form = DirectionCard("Н-12");
            Click(form.Controls.Find("addButton", true).Single());
            Assert.Contains("Number: Н-12", File.ReadAllText(document));
        }

        [Fact]
        public void PrintOnAnAccountOpenedFromTheReferralModulesAccountsMakesTheAccountOrderDocument()
        {
            TestClient.Start();
            EntityData account = Row("IDES.ACCOUNT", ("Amount", 1000m), ("Balance", 1000m));
            string document = Document("AccountOrder");

            var form = Assert.IsType<App.Forms.AccountOrder.AccountOrderForm>(ClientApplication.OpenForm(account));
            form.InitializeBinding();
            Click(form.Controls.Find("PrintButton", true).Single());

            Assert.Contains("Amount: 1000", File.ReadAllText(document));
        }
    }
}
