/*
 * Tests the register chooser of a medical expertise: which registers it lists, how its tree of LPU
 * groups narrows them, and that the chosen ones are saved as link rows of the expertise. The Schet
 * helper stores registers with a given status and period, and Open binds the form to an expertise
 * and shows it. Each test then finds controls by name and drives them through their commands. The
 * third test goes through the main menu and hooks the client's static Choosing event, answering
 * the chooser in code the way a user would.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GEst.UI;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class ReestrSelectTests
    {
        /// <summary>
        /// Stores a register of the LPU; its number is built from status and month, so status 5 and
        /// month 1 give С-5-1, the text the chosen list is checked against.
        /// </summary>
        private static EntityData Schet(EntityData lpu, int status, int year, int month)
        {
            EntityData schet = EntityData.Create("IDES.SCHET", true);
            schet.Record.Set("NSCHET", "С-" + status + "-" + month);
            schet.Record.Set("Status", status);
            schet.Record.Set("YEAR", year);
            schet.Record.Set("MONTH", month);
            schet.Record.GetValue("Lpu").Value = lpu;
            schet.Record.Set("CODLPU", lpu.Record.Get("Code"));
            DataStore.Current.Write(schet.Record);
            return schet;
        }

        private static LpuItems.ReestrSelectForm Open(EntityData expertise)
        {
            // The expertise is set before Show, so the form has its entity when it loads, and the
            // tree and grid are already filled when the lookups run.
            LpuItems.ReestrSelectForm form = new LpuItems.ReestrSelectForm { Entity = expertise };
            form.Show();
            return form;
        }

        [Fact]
        public void TheRegistersOfThePeriodAreChosenForTheExpertise()
        {
            TestClient.StartModules();
            EntityData group = EntityData.Create("IDES.LPU_GROUP", true);
            group.Record.Set("Name", "Городские");
            DataStore.Current.Write(group.Record);
            EntityData lpu = EntityData.Create("IDES.LPU", true);
            lpu.Record.Set("Code", "101");
            lpu.Record.Set("Name", "Поликлиника 1");
            lpu.Record.GetValue("LpuGroup").Value = group;
            DataStore.Current.Write(lpu.Record);
            EntityData schet = Schet(lpu, 5, DateTime.Today.Year, 1);
            // Of the three registers only the first should be listed: this one differs by status,
            // and the next one lies in the previous year.
            Schet(lpu, 1, DateTime.Today.Year, 1);
            Schet(lpu, 5, DateTime.Today.Year - 1, 12);
            EntityData expertise = EntityData.Create("IDES.MEDICAL_EXPERTISE", true);

            LpuItems.ReestrSelectForm form = Open(expertise);
            TreeView tree = (TreeView)form.Controls.Find("accountTree", true).Single();
            // The root node's children are the groups; Single fails unless exactly one group
            // appears.
            TreeNode groupNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single();
            Assert.Equal("Городские", groupNode.Text);
            Assert.Equal("Поликлиника 1", groupNode.Nodes[0].Text);
            // Only the registers of status 5 from the start of the year on are listed.
            DictionaryTable grid = (DictionaryTable)form.Controls.Find("reestrGrid", true).Single();
            Assert.Equal(schet.Key, grid.Rows.Single().Key);

            // The command works on the grid's selected row, so the only listed row is selected
            // first.
            grid.SelectRow(grid.Rows.Single());
            grid.RunCommand("SelectReestrs");
            grid.RunCommand("SelectReestrs");
            // A register chosen twice is listed once.
            DbcListView2 chosen = (DbcListView2)form.Controls.Find("reestrListView", true).Single();
            Assert.Equal("С-5-1", chosen.Items.Cast<ListViewItem>().Single().Text);
            // SaveEntity returns false on failure, and LastError becomes the assertion's message.
            Assert.True(form.SaveEntity(true), form.LastError);
            form.Close();

            // Clearing the current store makes the checks below read through DataStore.Current
            // again rather than through the entities the form held. Single also proves that the
            // register picked twice was stored as one link.
            DataStore.Current = null;
            EntityData saved = DataStore.Current.Select(Definitions.EntityDefinition.Get("IDES.MEDICAL_EXPERTISE_SCHET"), r => true).Single();
            Assert.Equal(schet.Key, EntityGraph.Reference(saved, "Schet").Key);
            Assert.Equal(expertise.Key, EntityGraph.Reference(saved, "MedicalExpertise").Key);
        }

        [Fact]
        public void ChoosingAnLpuOfTheTreeListsOnlyItsRegisters()
        {
            TestClient.StartModules();
            EntityData first = EntityData.Create("IDES.LPU", true);
            first.Record.Set("Code", "101");
            first.Record.Set("Name", "Поликлиника 1");
            DataStore.Current.Write(first.Record);
            EntityData second = EntityData.Create("IDES.LPU", true);
            second.Record.Set("Code", "102");
            second.Record.Set("Name", "Поликлиника 2");
            DataStore.Current.Write(second.Record);
            Schet(first, 5, DateTime.Today.Year, 1);
            EntityData other = Schet(second, 5, DateTime.Today.Year, 1);

            LpuItems.ReestrSelectForm form = Open(EntityData.Create("IDES.MEDICAL_EXPERTISE", true));
            DictionaryTable grid = (DictionaryTable)form.Controls.Find("reestrGrid", true).Single();
            // Before any node is chosen, the grid lists the registers of both LPUs.
            Assert.Equal(2, grid.Rows.Count);
            TreeView tree = (TreeView)form.Controls.Find("accountTree", true).Single();
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Поликлиника 2");
            ((Button)form.Controls.Find("refreshButton", true).Single()).PerformClick();
            Assert.Equal(other.Key, grid.Rows.Single().Key);
            form.Close();
        }

        [Fact]
        public void AnExpertiseOfTheFolderTakesTheRegistersPickedIntoANewExpertiseOfTheSelectReestrsContext()
        {
            TestClient.StartModules();
            EntityData folder = EntityData.Create("IDES.MEDICAL_EXPERTISE_FOLDER", true);
            folder.Record.Set("Caption", "Плановая МЭЭ");
            folder.Record.Set("Code", 1);
            // The folder is saved before the menus are built; its entry is then found below by its
            // caption.
            folder.Save();
            EntityData lpu = EntityData.Create("IDES.LPU", true);
            lpu.Record.Set("Code", "101");
            lpu.Record.Set("Name", "Поликлиника 1");
            DataStore.Current.Write(lpu.Record);
            EntityData schet = Schet(lpu, 5, DateTime.Today.Year, 1);
            EntityData parent = EntityData.Create("IDES.MEDICAL_EXPERTISE", true);
            // A stored expertise for the card's link box, since the card is saved with it as that
            // box's value.
            parent.Save();
            Ides.Forms.MainForm window = new Ides.Forms.MainForm();
            window.BuildModuleMenus();

            // The folder's menu entry: Добавить opens the expertise card in the folder.
            ((ToolStripMenuItem)window.MainMenuStrip.Items["MedicalExpertiseClientModule"]).DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "Плановая МЭЭ").PerformClick();
            var folderList = (VCLib.Client.ListForm)VCLib.Client.ClientApplication.OpenedForms.Last();
            var card = Assert.IsType<MedicalExpertise.ExpertiseForm>(folderList.AddRow());
            card.InitializeBinding();
            ((VCLibLinkBox)card.Controls.Find("vcLibLinkBox1", true).Single()).BoundValue = parent;
            Assert.True(card.SaveEntity(true), card.LastError);
            // The new expertise takes the folder from the menu entry it was added through.
            Assert.Equal(folder.Key, EntityGraph.Reference(card.Entity, "MedicalExpertiseFolder").Key);
            // The folder's list shows it.
            folderList.RefreshRows();
            Assert.Equal(1, folderList.Grid.Rows.Count);

            // Добавить реестры: the chooser's Добавить picks the register into a new expertise (the module's form of the context), which is chosen.
            int chosen = 0;
            // The handler counts its calls and answers the chooser as a user would. It adds a row
            // through the list, which opens the register picker, then picks and saves the only
            // register and selects in the list the row of the picker's new expertise.
            Action<VCLib.Client.ListForm> choose = list =>
            {
                chosen++;
                var picker = Assert.IsType<LpuItems.ReestrSelectForm>(list.AddRow());
                picker.Show();
                DictionaryTable grid = (DictionaryTable)picker.Controls.Find("reestrGrid", true).Single();
                grid.SelectRow(grid.Rows.Single());
                grid.RunCommand("SelectReestrs");
                Assert.True(picker.SaveEntity(true), picker.LastError);
                picker.Close();
                list.RefreshRows();
                // The list is not shown, so its grid gets a BindingContext of its own; without one
                // the bound grid makes no rows.
                list.Grid.BindingContext = new BindingContext();
                // Both sides go through Convert.ToString so the cell value and the key compare
                // alike whatever their types.
                DataGridViewRow row = list.Grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["MedicalExpertiseID"].Value) == Convert.ToString(picker.Entity.Key));
                list.Grid.ClearSelection();
                list.Grid.CurrentCell = row.Cells[0];
                row.Selected = true;
            };
            // Choosing is static, so the handler is removed in the finally block even when the
            // click throws, and later tests never run it.
            VCLib.Client.ClientApplication.Choosing += choose;
            try
            {
                LinkLabel add = (LinkLabel)card.Controls.Find("labelReestrs", true).Single();
                typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(add, new object[] { new LinkLabelLinkClickedEventArgs(add.Links[0]) });
            }
            finally { VCLib.Client.ClientApplication.Choosing -= choose; }
            // The link's click starts exactly one choice.
            Assert.Equal(1, chosen);
            Assert.True(card.SaveEntity(true), card.LastError);

            DataStore.Current = null;
            // The register picked in the chooser ends up linked to the card's expertise.
            Assert.Contains(DataStore.Current.Select(Definitions.EntityDefinition.Get("IDES.MEDICAL_EXPERTISE_SCHET"), r => true),
                r => EntityGraph.Reference(r, "MedicalExpertise").Key.Equals(card.Entity.Key) && EntityGraph.Reference(r, "Schet").Key.Equals(schet.Key));
        }
    }
}
