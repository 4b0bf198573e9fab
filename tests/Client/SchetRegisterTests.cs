/*
 * Checks that the register's menu entries filter schets by status. Of three schets with statuses
 * 1, 4 and 5, Загруженные lists only the status-4 one and Принятые only the status-5 one.
 */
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
