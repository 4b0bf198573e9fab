/*
 * Checks the legal-entity contract module of the client. Its menu entry opens the list of contract
 * subjects. A new row on that list becomes a ContractSubjectForm, and saving it stores the subject
 * with a reference to the legal-entity contract the form edits. The store is reset before the
 * result is read back.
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
    /// Shares the EntityModel collection with the other client tests, so they never run in parallel
    /// over the static client and store state.
    /// </summary>
    [Collection("EntityModel")]
    public class ContractFormsTests
    {
        [Fact]
        public void ContractsMenuOpensTheListOfDmsContracts()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            Assert.IsType<Ides.Contracts.ContractCommands>(window.Modules["JurContractClientModule"]);
            ToolStripMenuItem menu = (ToolStripMenuItem)window.MainMenuStrip.Items["JurContractClientModule"];
            // The entry is found by its caption, Договора ДМС.
            ToolStripItem contracts = menu.DropDownItems.OfType<ToolStripItem>().First(i => i.Text == "Договора ДМС");

            contracts.PerformClick();

            // The click opens a ListForm, the last of the opened forms, bound to the contract
            // subject data.
            ListForm list = Assert.IsType<ListForm>(ClientApplication.OpenedForms.Last());
            Assert.Equal("IDES.CONTRACT_SUBJECT", list.DataName);
        }

        [Fact]
        public void NewDmsContractIsSavedWithItsLegalEntityContract()
        {
            TestClient.Start();
            ListForm list = (ListForm)ClientApplication.OpenList(new DictionaryItem { DisplayName = "Договора ДМС", ListName = "IDES.CONTRACT_SUBJECT" });
            VCLibDataForm form = list.AddRow();
            Assert.IsType<Ides.Contracts.ContractSubjectForm>(form);
            // The form's own entity is the legal-entity contract, not the subject the list shows.
            Assert.Equal("IDES.JUR_CONTRACT", form.Entity.DataName);
            form.InitializeBinding();
            form.Controls.Find("numberTextBox", true).Single().Text = "ДМС-7";
            // LastError is passed as the assert message, so a failed save reports its reason.
            Assert.True(form.SaveEntity(true), form.LastError);

            // Setting DataStore.Current to null before reading makes the next access obtain the
            // store anew. The check then reads what was written rather than rows the form still
            // holds.
            DataStore.Current = null;
            EntityData subject = DataStore.Current.Select(EntityDefinition.Get("IDES.CONTRACT_SUBJECT"), r => true).Single();
            Assert.Equal("ДМС-7", subject.Record.Get("Number"));
            // The stored subject's JurContract refers to the entity the form edited.
            Assert.Equal(form.Entity.Key, ((ReferenceValue)subject.Record.GetValue("JurContract")).Entity.Key);
        }
    }
}
