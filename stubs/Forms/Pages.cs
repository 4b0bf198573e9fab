// Stand-in for the vendor's list pages (GEst.UI) as Pages/CommandPage of 006_App stands on them:
// the page that a module registers for an entity's list (GlobalClientModule.ActualizeViewSynchroSign) shows
// the entity's rows (by the dictionary's filter) in a tree with a search panel and the list's commands
// (add, open, refresh, and those the started modules define for the list), and opens a row's form through the command routes (COMMAND_OPEN_FORM).
using System;
using System.Linq;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;

namespace GEst.UI
{
    /// <summary>The arguments of a page's process event.</summary>
    public partial class ProcessEventArgs : EventArgs
    {
    }

    /// <summary>The tree of a page's rows, expanded to ExpandDepth levels.</summary>
    public partial class ItemsTree : TreeView
    {
        public int ExpandDepth { get; set; } = 1;

        public void ExpandToDepth()
        {
            foreach (TreeNode node in Nodes)
                Expand(node, 1);
        }

        private void Expand(TreeNode node, int level)
        {
            if (level >= ExpandDepth)
                return;
            node.Expand();
            foreach (TreeNode child in node.Nodes)
                Expand(child, level + 1);
        }
    }

    /// <summary>The page of an entity's list: its rows with the list's commands.</summary>
    public partial class ItemsPageBase : UserControl
    {
        protected Panel searchPanel;
        protected TextBox searchBox;
        protected ItemsTree itemsTree;
        protected ToolStrip toolBar;
        protected int defaultDepth = 1;

        /// <summary>The dictionary whose list the page shows.</summary>
        public DictionaryItem Settings { get; set; }

        public string EntityName => Settings?.ListName;

        /// <summary>The store the rows are kept in.</summary>
        public DataStore ClientStorage => DataStore.Current;

        public virtual string Title => EntityMetadata.GetByName(EntityName).Caption;

        /// <summary>The form that shows the page of the type for the dictionary's list.</summary>
        public static Form CreateForm(Type pageType, DictionaryItem settings)
        {
            ItemsPageBase page = (ItemsPageBase)Activator.CreateInstance(pageType, true);
            page.Settings = settings;
            page.Dock = DockStyle.Fill;
            page.InitializeView();
            page.ResetState();
            Form form = new Form { Text = page.Title, Size = new System.Drawing.Size(640, 480), Name = "PageForm" };
            form.Controls.Add(page);
            return form;
        }

        /// <summary>Makes the page's controls: the command bar, the search panel and the tree of rows.</summary>
        protected virtual void InitializeView()
        {
            itemsTree = new ItemsTree { Name = "itemsTree", Dock = DockStyle.Fill, HideSelection = false };
            itemsTree.NodeMouseDoubleClick += (s, e) => RunCommand("Open");
            searchBox = new TextBox { Name = "searchBox", Dock = DockStyle.Fill };
            searchBox.TextChanged += (s, e) => FillRows();
            searchPanel = new Panel { Name = "searchPanel", Dock = DockStyle.Top, Height = searchBox.PreferredHeight + 4 };
            searchPanel.Controls.Add(searchBox);
            toolBar = new ToolStrip { Name = "toolBar" };
            foreach (var command in new[] { Tuple.Create("Add", "Добавить"), Tuple.Create("Open", "Открыть"), Tuple.Create("Refresh", "Обновить") })
                toolBar.Items.Add(new ToolStripButton(command.Item2, null, (s, e) => RunCommand(command.Item1)) { Name = command.Item1 });
            Controls.Add(itemsTree);
            Controls.Add(searchPanel);
            Controls.Add(toolBar);
            itemsTree.AfterSelect += (s, e) => ShowModuleCommands();
        }

        /// <summary>Shows the commands the started modules define for the page's list and its selected row.</summary>
        private void ShowModuleCommands() => ModuleCommands.Show(toolBar, SelectedItem ?? EntityData.Create(EntityName, false), Settings?.TypeFilter, RunModuleCommand);

        /// <summary>Runs a module's command for the selected row (through the command routes); the rows are read again after it.</summary>
        public void RunModuleCommand(string name)
        {
            ClientApplication.RunCommand(name, EntityName, SelectedItem?.AsSharedView(), new Process(name, null));
            FillRows();
        }

        /// <summary>Shows the page as it is at first: the search panel and the rows read anew.</summary>
        public virtual void ResetState()
        {
            searchPanel.Visible = true;
            FillRows();
        }

        /// <summary>The row of the selected node, or null.</summary>
        public EntityData SelectedItem => itemsTree.SelectedNode?.Tag as EntityData;

        /// <summary>Reads the entity's rows (by the dictionary's filter and the search text) into the tree.</summary>
        protected void FillRows()
        {
            itemsTree.BeginUpdate();
            itemsTree.Nodes.Clear();
            string search = searchPanel.Visible ? searchBox.Text : "";
            foreach (EntityData row in new QueryModel.EntityQuery(EntityName) { Condition = Settings?.FilterExpression }.Execute())
                if (string.IsNullOrEmpty(search) || (row.Caption ?? "").IndexOf(search, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    itemsTree.Nodes.Add(new TreeNode(row.Caption) { Tag = row });
            itemsTree.ExpandToDepth();
            itemsTree.EndUpdate();
            ShowModuleCommands();
        }

        private void RunCommand(string name)
        {
            try
            {
                ProcessCommand(toolBar.Items.Cast<ToolStripItem>().Select(i => new ItemEntry(i)).First(e => e.Name == name));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
        }

        /// <summary>Runs a command of the page: add a row, open the selected row, read the rows again.</summary>
        public virtual object ProcessCommand(ItemEntry command)
        {
            switch (command.Name)
            {
                case "Add":
                    EditForms.Create(EntityName, ClientStorage, null, this, null).Show();
                    break;
                case "Open":
                    if (SelectedItem != null)
                        ClientApplication.OpenForm(SelectedItem);
                    FillRows();
                    break;
                case "Refresh":
                    FillRows();
                    break;
            }
            return null;
        }
    }

    public static partial class EditForms
    {
        /// <summary>
        /// The form (not yet shown) that the module routing COMMAND_OPEN_FORM for the data name makes
        /// for a new row; the page that asked for it reads its rows again when it closes.
        /// </summary>
        public static Form Create(string dataName, DataStore storage, object context, Control owner, object parameters)
        {
            EntityData entity = EntityData.Create(dataName, true);
            Process process = new Process(CommandRoutes.OpenForm, entity);
            ClientModule module = ClientApplication.FindRoute(CommandRoutes.OpenForm, dataName);
            module?.ExecuteProcess(process, new ProcessOutput());
            Form form = process.SubProcesses.Select(p => p.Value).OfType<Form>().LastOrDefault()
                ?? throw new InvalidOperationException(string.Format("Для {0} не зарегистрирована форма", dataName));
            if (owner is ItemsPageBase page)
                form.FormClosed += (s, e) => page.ResetState();
            ClientApplication.OpenedForms.Add(form);
            return form;
        }
    }
}
