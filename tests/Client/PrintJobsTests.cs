/*
 * Checks that the print link on a contract card's policies tab writes the selected policy's
 * document, which the plain report engine puts in a temp text file named after its template. The
 * test stores a contract, a subject, a unit and a policy chained by key references. It then opens
 * the subject's card, selects the policies tab and the single policy row, raises the link's click
 * through reflection and reads the file back.
 */
using System;
using System.IO;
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
        /// <summary>The path of the document of the template (the plain report engine's), none there yet.</summary>
        private static string Document(string template)
        {
            // Deleting any earlier file makes the final read fail unless printing writes it again;
            // File.Delete does nothing when the file is absent.
            string path = Path.Combine(Path.GetTempPath(), template + ".txt");
            File.Delete(path);
            return path;
        }

        /// <summary>A control of the contract card (the project's form keeps them in private fields).</summary>
        private static T Field<T>(object form, string name) => (T)typeof(Insurance.Contracts.Forms.InsurancePolicyForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        [Fact]
        public void PrintOnTheContractCardsPoliciesTabMakesThePolicyDocumentOfTheSelectedPolicy()
        {
            TestClient.Start();
            EntityData contract = TestStore.Row("IDES.JUR_CONTRACT");
            EntityData subject = TestStore.Row("IDES.CONTRACT_SUBJECT", ("Number", "ДМС-8"), ("JurContract", contract.Key));
            EntityData unit = TestStore.Row("IDES.CONTRACT_SUBJECT_UNIT", ("Specification", "Отдел 1"), ("ContractSubject", subject.Key));
            TestStore.Row("IDES.POLICY", ("Number", "8001"), ("ContractSubjectUnit", unit.Key));
            string document = Document("Policy");

            var form = Assert.IsType<Ides.Contracts.ContractSubjectForm>(ClientApplication.OpenForm(subject));
            form.InitializeBinding();
            TabControl tabs = Field<TabControl>(form, "tabControl");
            IntPtr handle = tabs.Handle; // a tab control tells of a new tab once it is made
            tabs.SelectedTab = Field<TabPage>(form, "policiesTabPage");
            // Row 0 is the only policy stored, number 8001, which the assertion looks for in the
            // document.
            Field<GEst.Controls.ObjectList.EntityListPanel>(form, "policyListPanel").Grid.Rows[0].Selected = true;
            LinkLabel print = Field<LinkLabel>(form, "printPoliciesLinkLabel");
            // OnLinkClicked is protected, so it is invoked through reflection with the label's
            // first link, raising LinkClicked as a user's click would.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(print, new object[] { new LinkLabelLinkClickedEventArgs(print.Links[0]) });

            Assert.Contains("Number: 8001", File.ReadAllText(document));
        }
    }
}
