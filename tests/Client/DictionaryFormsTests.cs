/*
 * Opens dictionary lists through ClientApplication after TestClient.Start and checks what they
 * show or store. A contractor list opens as a hierarchy tree, an LPU list opens on a command page,
 * and an expert form picks its branch through a chooser list. The chooser test hooks the static
 * Choosing event so it can act as the user inside the list that opens, and it unhooks the event in
 * a finally block so later tests are unaffected.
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
    public class DictionaryFormsTests
    {
        /// <summary>
        /// Saves a named row. ParentID is set only when a parent key is given, so a null key leaves
        /// the row at the top level of a tree.
        /// </summary>
        private static EntityData SaveRow(string dataName, string name, object parentKey = null)
        {
            EntityData row = EntityData.Create(dataName, true);
            row.Record.Set("Name", name);
            if (parentKey != null)
                row.Record.Set("ParentID", parentKey);
            row.Save();
            return row;
        }

        [Fact]
        public void TheContractorListIsATreeThatShowsAChildUnderItsParent()
        {
            TestClient.Start();
            EntityData holding = SaveRow("IDES.CONTRACTOR", "Холдинг");
            SaveRow("IDES.CONTRACTOR", "Филиал", holding.Key);
            SaveRow("IDES.CONTRACTOR", "Аптека");

            using (Form form = ClientApplication.OpenList(new DictionaryItem { DisplayName = "Контрагенты", ListName = "IDES.CONTRACTOR" }))
            {
                Assert.IsType<TreeForms.HierarchyTreeForm>(form);
                form.Show();
                // What loading the form does (Mono raises Load only from a running message loop).
                ((TreeForms.HierarchyTreeForm)form).SelectNodeForItem();
                TreeView tree = (TreeView)form.Controls.Find("treeView", true).Single();
                TreeNode root = tree.Nodes[0];
                // The tree has one root node above the top-level contractors, and they do not come
                // in save order: the later-saved one is first, which puts the holding at index 1.
                Assert.Equal(new[] { "Аптека", "Холдинг" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
                TreeNode parent = root.Nodes[1];
                // Expanding the holding's node lists its single child, while the other top-level
                // contractor has no child nodes.
                parent.Expand();
                Assert.Equal("Филиал", parent.Nodes.Cast<TreeNode>().Single().Text);
                Assert.Empty(root.Nodes[0].Nodes);
            }
        }

        [Fact]
        public void TheLpuListShowsItsPageWithTheLpus()
        {
            TestClient.Start();
            foreach (string name in new[] { "Поликлиника 1", "Больница 2" })
            {
                EntityData lpu = EntityData.Create("IDES.LPU", true);
                lpu.Record.Set("Name", name);
                lpu.Record.Set("LicenseDateEnd", new System.DateTime(2030, 1, 1));
                lpu.Save();
            }

            // Caption and EntityName are used in place of DisplayName and ListName. The form takes
            // the caption as its title and hosts an items page.
            using (Form form = ClientApplication.OpenList(new DictionaryItem { Caption = "ЛПУ", EntityName = "IDES.LPU" }))
            {
                Assert.Equal("ЛПУ", form.Text);
                form.Show();
                Assert.Equal("Pages.CommandPage", form.Controls.OfType<GEst.UI.ItemsPageBase>().Single().GetType().FullName);
                TreeView items = (TreeView)form.Controls.Find("itemsTree", true).Single();
                // Unlike the contractor tree, this items tree keeps the save order.
                Assert.Equal(new[] { "Поликлиника 1", "Больница 2" }, items.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.False(form.Controls.Find("searchPanel", true).Single().Visible);
            }
        }

        [Fact]
        public void AnExpertsBranchIsAddedFromItsLinksListAndKeptWithTheExpert()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            ToolStripMenuItem menu = (ToolStripMenuItem)window.MainMenuStrip.Items["DictionariesClientModule"];
            menu.DropDownItems.OfType<ToolStripItem>().Single(i => i.Text.StartsWith("Реестр экспертов")).PerformClick();
            VCLibDataForm form = ((ListForm)ClientApplication.OpenedForms.Last()).AddRow();
            form.InitializeBinding();
            form.Controls["FAMBox"].Text = "Иванов";
            // Runs while the branch chooser list is open. It adds a branch through the list's own
            // add form, refreshes the rows and makes the first row current, which is the row the
            // chooser returns.
            System.Action<ListForm> choose = l =>
            {
                Assert.Equal("IDES.BRANCH", l.DataName);
                VCLibDataForm branch = l.AddRow();
                branch.InitializeBinding();
                branch.Controls["NameBox"].Text = "Центральный";
                Assert.True(branch.SaveEntity(true), branch.LastError);
                l.RefreshRows();
                l.Grid.CurrentCell = l.Grid.Rows[0].Cells[0];
            };
            ClientApplication.Choosing += choose;
            try
            {
                // OnClick is protected, so reflection raises the branch box's click as a user
                // would, which opens the chooser.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form.Controls["BranchBox"], new object[] { System.EventArgs.Empty });
            }
            finally
            {
                ClientApplication.Choosing -= choose;
            }
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData expert = DataStore.Current.Select(EntityDefinition.Get("IDES.F004_EXPERT"), r => true).Single();
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.BRANCH"), r => true).Single();
            Assert.Equal("Центральный", kept.Record.Get("Name"));
            // The expert keeps the branch as a plain key, not as a reference value.
            Assert.Equal(kept.Key, expert.Record.Get("Branch"));
        }
    }
}
