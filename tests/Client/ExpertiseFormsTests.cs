using System.Linq;
using System.Windows.Forms;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class ExpertiseFormsTests
    {
        [Theory]
        [InlineData(3, true)]
        [InlineData(5, false)]
        public void InvoiceActFormLetsAnItemBeAcceptedByHandUntilTheSchetIsClosed(int status, bool editable)
        {
            TestStore.Reset();
            EntityData schet = EntityData.Create("IDES.SCHET", true);
            schet.Record.GetValue("Status").Value = status;
            schet.Save();
            var act = (Billing4.SchetAct)EntityData.Create("IDES.SCHET_ACT", true);
            act.Schet = (Billing2.Invoice)schet;
            act.Save();
            var item = (BillingItems.SchetActItem)EntityData.Create("IDES.SCHET_ACT_ITEM", true);
            item.Act = act;
            item.Save();
            using (var form = new Invoices.InvoiceActForm { Entity = item })
            {
                form.InitializeBinding();
                var accept = (System.Windows.Forms.ToolStrip)form.Controls.Find("toolStrip1", true)[0];
                Assert.Equal(editable, accept.Items[0].Enabled);
                Assert.Equal(!editable, form.IsReadOnly);
            }
        }

        [Fact]
        public void TheExpertiseCardOfAFolderShowsItsParentByItsNameAndItsRegisterByTheSchetsNumber()
        {
            TestClient.StartModules();
            EntityData folder = EntityData.Create("IDES.MEDICAL_EXPERTISE_FOLDER", true);
            folder.Record.Set("Caption", "Плановая МЭЭ");
            folder.Record.Set("Code", 1);
            folder.Save();
            EntityData schet = EntityData.Create("IDES.SCHET", true);
            schet.Record.Set("NSCHET", "Р-17");
            schet.Save();
            EntityData parent = EntityData.Create("IDES.MEDICAL_EXPERTISE", true);
            parent.Record.Set("Descr", "Первая");
            parent.Save();
            EntityData expertise = EntityData.Create("IDES.MEDICAL_EXPERTISE", true);
            expertise.Record.GetValue("Parent").Value = parent;
            expertise.Record.GetValue("MedicalExpertiseFolder").Value = folder;
            expertise.Save();
            EntityData reestr = EntityData.Create("IDES.MEDICAL_EXPERTISE_SCHET", true);
            reestr.Record.GetValue("MedicalExpertise").Value = expertise;
            reestr.Record.GetValue("Schet").Value = schet;
            reestr.Save();
            var window = new Ides.Forms.MainForm();
            window.BuildModuleMenus();

            ((ToolStripMenuItem)window.MainMenuStrip.Items["MedicalExpertiseClientModule"]).DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "Плановая МЭЭ").PerformClick();
            var list = (VCLib.Client.ListForm)VCLib.Client.ClientApplication.OpenedForms.Last();
            list.Grid.BindingContext = new BindingContext();
            list.Grid.CurrentCell = list.Grid.Rows[0].Cells[0];
            var card = Assert.IsType<MedicalExpertise.ExpertiseForm>(list.OpenRow());
            card.Show();
            Assert.Equal("Первая", card.Controls.Find("vcLibLinkBox1", true).Single().Text);
            Assert.Equal("Р-17", ((ListView)card.Controls.Find("listReestrs", true).Single()).Items.Cast<ListViewItem>().Single().Text);
            card.Close();
        }
    }
}