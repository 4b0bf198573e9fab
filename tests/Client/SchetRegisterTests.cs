using System.Linq;
using System.Windows.Forms;
using Definitions;
using VCLib.Client;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class SchetRegisterTests
    {
        [Fact]
        public void TheSchetRegistersOpenFormCommandOpensTheSchetsRecordCardThatSavesAChange()
        {
            ClientManager.ClearPresenters();
            TestClient.Start();
            Assert.Contains(ClientApplication.Modules, m => m is Ides.Expertise.SchetExpertisePlugin);
            ClientManager.RegisterTypePresenter("IDES.SCHET", typeof(Ides.SchetZapForm));
            Billing2.Invoice schet = (Billing2.Invoice)EntityData.Create("IDES.SCHET", true);
            schet.Record.Set("NSCHET", "17");
            schet.Record.Set("Status", 6);
            schet.Save();
            bg.BillingRecord zap = (bg.BillingRecord)EntityData.Create("IDES.SCHET_ZAP", true);
            zap.Schet = schet;
            zap.Save();

            Ides.SchetZapForm form = Assert.IsType<Ides.SchetZapForm>(ClientApplication.OpenForm(schet));
            form.InitializeBinding();
            Control number = form.Controls.Find("_ActNumber", true).Single();
            Assert.Equal("17", number.Text);
            Assert.Equal(1, ((DataGridView)form.Controls.Find("Grid", true).First()).Rows.Count);
            number.Text = "18";
            Assert.True(form.SaveChanges());
            Assert.Equal("18", DataStore.Current.Select(EntityDefinition.Get("IDES.SCHET"), r => true).Single().Record.Get("NSCHET"));
        }

        [Fact]
        public void TheRegistersListsShowTheSchetsOfTheirStatuses()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            foreach (var (number, status) in new[] { ("О-1", 1), ("З-4", 4), ("П-5", 5) })
            {
                EntityData schet = EntityData.Create("IDES.SCHET", true);
                schet.Record.Set("NSCHET", number);
                schet.Record.Set("Status", status);
                DataStore.Current.Write(schet.Record);
            }
            DataStore.Current = null; // the statuses as a restart reads them
            foreach (var (entry, number) in new[] { ("Загруженные", "З-4"), ("Принятые", "П-5") })
            {
                ((ToolStripMenuItem)window.MainMenuStrip.Items["SchetReestrClientModule"]).DropDownItems.OfType<ToolStripItem>().Single(i => i.Text == entry).PerformClick();
                ListForm list = (ListForm)ClientApplication.OpenedForms.Last();
                Assert.Equal(number, Assert.Single(list.Grid.Rows.Cast<DataGridViewRow>()).Cells["NSCHET"].Value);
            }
        }
    }
}
