/*
 * Opens lists and pages from the main menu and runs their tool strip commands. FindItem searches
 * the menu tree by caption. MedicalServicesPage opens the LPU manager's services page and selects
 * a service's tree node, then returns the page's tool strip. After each command the test sets
 * DataStore.Current to null and reloads through the fresh store, so each assertion reads what the
 * command stored.
 */
using System.Linq;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class ListCommandsTests
    {
        /// <summary>
        /// Each top item is either the match itself or the result of searching its drop-down.
        /// FirstOrDefault skips the nulls, so the first match in menu order wins, and an absent
        /// caption yields null.
        /// </summary>
        private static ToolStripMenuItem FindItem(ToolStripItemCollection items, string text) => items.OfType<ToolStripMenuItem>()
            .Select(i => i.Text == text ? i : FindItem(i.DropDownItems, text)).FirstOrDefault(i => i != null);

        [Fact]
        public void TheActsListShowsTheExpertiseModulesArchiveCommandWhichArchivesTheCurrentAct()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData act = EntityData.Create("IDES.MEDICAL_ACT", true);
            act.Record.Set("Number", "MA-1");
            act.Save();
            FindItem(window.MainMenuStrip.Items, "Медицинские акты").PerformClick();
            ListForm list = Assert.IsType<ListForm>(ClientApplication.OpenedForms.Last());

            // DoArchive is looked up by item name on the list's only tool strip, and its text is
            // checked to be the module's caption.
            ToolStripItem archive = list.Controls.OfType<ToolStrip>().Single().Items["DoArchive"];
            Assert.Equal("В архив", archive.Text);
            archive.PerformClick();

            DataStore.Current = null;
            // The act is reloaded by definition, partition and key, and its stored IsArchive must
            // be true.
            Assert.Equal(true, EntityData.Load(act.Definition, act.Partition, act.Key).Record.Get("IsArchive"));
        }
    
        /// <summary>The LPU manager's "Мед. услуги" page opened from the menu, its row of the service selected; its tool strip.</summary>
        private static ToolStrip MedicalServicesPage(Ides.Forms.MainForm window, EntityData service)
        {
            ((ToolStripMenuItem)window.MainMenuStrip.Items["LpuManagerClientModule"]).DropDownItems.OfType<ToolStripItem>().Single(i => i.Text == "Мед. услуги").PerformClick();
            GEst.UI.ItemsPageBase page = ClientApplication.OpenedForms.Last().Controls.OfType<GEst.UI.ItemsPageBase>().Single();
            TreeView rows = page.Controls.OfType<TreeView>().Single();
            // Each tree node carries its entity in Tag. The service's node is picked by key, and
            // Single requires exactly one such node.
            rows.SelectedNode = rows.Nodes.Cast<TreeNode>().Single(n => Equals(((EntityData)n.Tag).Key, service.Key));
            return page.Controls.OfType<ToolStrip>().Single();
        }

        [Fact]
        public void SetServiceGroupOnTheMedicalServicesPageGivesTheSelectedServiceTheChosenGroup()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData group = EntityData.Create("IDES.MEDICAL_SERVICE_GROUP", true);
            group.Record.Set("Name", "Хирургия");
            group.Save();
            EntityData service = EntityData.Create("IDES.MEDICAL_SERVICE", true);
            service.Record.Set("Name", "Осмотр");
            service.Save();

            MedicalServicesPage(window, service).Items["SetMedServiceGroup"].PerformClick();

            DataStore.Current = null;
            // The reloaded service refers to the only group stored, by key.
            Assert.Equal(group.Key, ((ReferenceValue)EntityData.Load(service.Definition, service.Partition, service.Key).Record.GetValue("MedicalServiceGroup")).Entity.Key);
        }

        [Fact]
        public void CreateServiceOnTheMedicalServicesPageAddsTheServiceEnteredInItsDialog()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData group = EntityData.Create("IDES.MEDICAL_SERVICE_GROUP", true);
            group.Record.Set("Name", "Хирургия");
            group.Save();
            EntityData service = EntityData.Create("IDES.MEDICAL_SERVICE", true);
            service.Record.Set("Name", "Осмотр");
            service.Save();
            // The create dialog is modal, so a 200 ms timer fills it from inside its message loop.
            // On the first tick that finds a visible create form, it stops itself, fills code,
            // name and group, and sets DialogResult to OK, which closes the dialog.
            Timer entry = new Timer { Interval = 200 };
            entry.Tick += (s, e) =>
            {
                // Ticks that come before the dialog is visible simply return and wait for the next
                // one.
                if (!(Application.OpenForms.OfType<MedicalServiceGroupUi.MedicalServiceCreateForm>().FirstOrDefault(f => f.Visible) is MedicalServiceGroupUi.MedicalServiceCreateForm form))
                    return;
                entry.Stop();
                form.CodeTextBox.Text = "A01.01";
                form.NameTextBox.Text = "Перевязка";
                form.GroupLinkBox.BoundValue = group;
                form.DialogResult = DialogResult.OK;
            };
            entry.Start();

            MedicalServicesPage(window, service).Items["CreateMedService"].PerformClick();

            DataStore.Current = null;
            // The test does not know the new service's key, so it finds the service among all
            // services by its Code of A01.01.
            EntityData added = new QueryModel.EntityQuery("IDES.MEDICAL_SERVICE").Execute().Cast<EntityData>().Single(e => Equals(e.Record.Get("Code"), "A01.01"));
            Assert.Equal("Перевязка", added.Record.Get("Name"));
            Assert.Equal(group.Key, ((ReferenceValue)added.Record.GetValue("MedicalServiceGroup")).Entity.Key);
        }
    }
}
