// Stand-in for the vendor's administrator client main window (VCLib.Client): the MDI main window of
// the client stand-in whose menu the registered client modules fill (InitializeParameters), with
// the help menu's About, the forms it shows (MDI children or modal), and the client kit: the
// session's database (the stand-in's store, stubs/README.md) and the keys the main window handles.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VCLib.Common;

namespace VCLib.Client
{
    public partial class AdministratorClientMainForm : __n628ff6c6c9bbded4cf45fa24.__ndc0e169f86579ec66b1918b7
    {
        public static AdministratorClientMainForm Instance { get; private set; }

        /// <summary>The menu tree that the client modules fill.</summary>
        public MenuPresenting Menu { get; } = new MenuPresenting("");

        public string ApplicationName { get; set; }

        public AdministratorClientMainForm()
        {
            Instance = this;
        }

        /// <summary>Fills the menu: each client module adds its menus, the window its help menu with About.</summary>
        protected override void InitializeContent()
        {
            if (MainMenu.Items.Count > 0)
                return;
            foreach (IAdministratorClientModule module in AdministratorHelper.Modules)
                module.InitializeParameters(Menu, new Hashtable());
            AdministratorFormRoute.Register();
            AddItems(MainMenu.Items, Menu);
            ToolStripMenuItem help = new ToolStripMenuItem("Справка") { Name = "HelpMenu" };
            help.DropDownItems.Add(new ToolStripMenuItem("О программе", null, (s, e) => RunInSession()) { Name = "AboutItem" });
            MainMenu.Items.Add(help);
        }

        /// <summary>The menu's entries as menu items; a sub-menu without a caption is merged into its parent.</summary>
        private static void AddItems(ToolStripItemCollection items, MenuPresenting menu)
        {
            foreach (object entry in menu)
            {
                if (entry is MenuPresenting inner && string.IsNullOrEmpty(inner.Caption))
                    AddItems(items, inner);
                else if (entry is MenuPresenting sub)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem(sub.Caption) { Name = sub.Caption };
                    AddItems(item.DropDownItems, sub);
                    items.Add(item);
                }
                else if (entry is MenuItemPresenting command)
                {
                    Process process = command.Process;
                    items.Add(new ToolStripMenuItem(command.Caption, null, (s, e) => AdministratorHelper.ExecuteCommand(process)) { Name = command.Caption, Tag = process });
                }
            }
        }

        protected override void RefreshCaption() => RefreshTitle();

        /// <summary>Sets the window's caption.</summary>
        protected virtual void RefreshTitle()
        {
            Text = ApplicationName;
        }

        /// <summary>Enables the menus that hold items.</summary>
        protected void MenuActivate()
        {
            foreach (ToolStripMenuItem item in MainMenu.Items.OfType<ToolStripMenuItem>())
                item.Enabled = item.DropDownItems.Count > 0;
        }

        /// <summary>Help, About: the program's information.</summary>
        protected virtual void RunInSession()
        {
        }

        /// <summary>Shows the form: modal, or in the window (an MDI child where the form or its list asks for it). Its dialog result, or the form.</summary>
        public object ShowForm(Form form, Form owner, bool modal, object arg1, object arg2, object arg3, object arg4, object arg5)
        {
            ClientApplication.OpenedForms.Add(form);
            if (!ClientApplication.ShowForms)
                return form;
            if (modal)
                return form.ShowDialog(owner ?? this);
            if ((form as AdministratorForm)?.OpenAsMDIChild ?? (form as ListForm)?.ListParams?.MdiChild ?? false)
                form.MdiParent = this;
            form.Show();
            return form;
        }
    }

    /// <summary>The client's session and key handling.</summary>
    public static partial class ClientKit
    {
        public static ClientSession CurrentSession { get; } = new ClientSession();

        /// <summary>The keys the main window handles: Ctrl+F4 closes the active child window.</summary>
        public static void FormKeysProcessing(Form form, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F4 && form.ActiveMdiChild != null)
            {
                form.ActiveMdiChild.Close();
                e.Handled = true;
            }
        }
    }

    /// <summary>The client's session: its connection to the database (the stand-in's store).</summary>
    public partial class ClientSession
    {
        public ClientConnection Connection { get; } = new ClientConnection();
    }

    public partial class ClientConnection
    {
        public ClientDatabase Database { get; } = new ClientDatabase();
    }

    /// <summary>The database: the stand-in's store, named by its folder.</summary>
    public partial class ClientDatabase
    {
        public string Caption => Path.GetDirectoryName(Path.GetFullPath(VCLib.Entities.DataStore.Current.FilePath));
    }
}
