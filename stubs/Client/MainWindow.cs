// Stand-in for the vendor's main window (obfuscated namespace __n628ff6c6c9bbded4cf45fa24): the
// client program's main form with its menu (one menu per client module whose permission passes,
// filled by the module's menu groups, given the module's settings from appSettings "<module>.<setting>")
// and its status strip; the caption and the content are the
// steps a program's main form overrides.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VCLib.Client;

namespace __n628ff6c6c9bbded4cf45fa24
{
    public partial class __ndc0e169f86579ec66b1918b7 : Form
    {
        /// <summary>The main menu: one item per client module.</summary>
        protected MenuStrip MainMenu = new MenuStrip { Name = "MainMenu", LayoutStyle = ToolStripLayoutStyle.Flow };

        /// <summary>The status strip of the window.</summary>
        protected StatusStrip d101838b3d39483f93807af5732c2be5 = new StatusStrip { Name = "StatusStrip" };

        /// <summary>The client modules that the window started, by their mapped name.</summary>
        public Dictionary<string, ClientModule> Modules { get; } = new Dictionary<string, ClientModule>();

        public __ndc0e169f86579ec66b1918b7()
        {
            Size = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterScreen;
            IsMdiContainer = true;
            MainMenuStrip = MainMenu;
            Controls.Add(d101838b3d39483f93807af5732c2be5);
            Controls.Add(MainMenu);
            ClientApplication.MainWindow = this;
        }

        protected override void OnLoad(EventArgs e)
        {
            InitializeContent();
            RefreshCaption();
            base.OnLoad(e);
        }

        /// <summary>Sets the window's caption.</summary>
        protected virtual void RefreshCaption()
        {
        }

        /// <summary>Fills the window: the menus of the client modules.</summary>
        protected virtual void InitializeContent()
        {
            BuildModuleMenus();
        }

        /// <summary>
        /// Starts each client module that the service locator maps (a ClientModule type) and whose
        /// permission check passes, lets it fill its menu group and adds that as a menu.
        /// </summary>
        public void BuildModuleMenus()
        {
            if (Modules.Count > 0)
                return;
            foreach (var pair in ServiceLocatorClient.Map.ToList())
            {
                Type type = pair.Value.Type;
                if (type == null || !typeof(ClientModule).IsAssignableFrom(type) || type.IsAbstract)
                    continue;
                int dot = pair.Key.LastIndexOf('.');
                ModuleKey key = ModuleManager.GetModuleKey(pair.Key.Substring(0, dot), pair.Key.Substring(dot + 1));
                if (!ModuleManager.CheckPermission(key))
                    continue;
                ClientModule module = (ClientModule)Activator.CreateInstance(type, true);
                Modules[key.Name] = module;
                ClientModuleStarter.Current?.AddClientModule(module);
                ItemGroup group = new ItemGroup(key.Name);
                Hashtable settings = new Hashtable(); // the module's settings: appSettings "<module>.<setting>"
                foreach (string name in System.Configuration.ConfigurationManager.AppSettings.AllKeys.Where(k => k.StartsWith(key.Name + ".")))
                    settings[name.Substring(key.Name.Length + 1)] = System.Configuration.ConfigurationManager.AppSettings[name];
                module.RegisterDictionaries(group, settings);
                ToolStripMenuItem menu = new ToolStripMenuItem(key.Name) { Name = key.Name };
                AddItems(menu.DropDownItems, group);
                if (menu.DropDownItems.Count == 0)
                    menu.Enabled = false;
                MainMenu.Items.Add(menu);
            }
        }

        /// <summary>The group's entries as menu items; a sub-group with a caption is a sub-menu, one without is a section.</summary>
        private static void AddItems(ToolStripItemCollection items, ItemGroup group)
        {
            foreach (ItemEntry entry in group)
            {
                if (entry.Item is ItemGroup inner)
                {
                    if (string.IsNullOrEmpty(inner.DisplayName))
                    {
                        if (items.Count > 0 && !(items[items.Count - 1] is ToolStripSeparator))
                            items.Add(new ToolStripSeparator());
                        AddItems(items, inner);
                    }
                    else
                    {
                        ToolStripMenuItem sub = new ToolStripMenuItem(inner.DisplayName);
                        AddItems(sub.DropDownItems, inner);
                        items.Add(sub);
                    }
                }
                else if (entry.Item is ToolStripItem item)
                    items.Add(item);
            }
        }

        /// <summary>The open form of the key, or null.</summary>
        public VCLibDataForm FindOpenedForm(string formKey)
        {
            return Application.OpenForms.OfType<VCLibDataForm>().FirstOrDefault(f => f.FormKey == formKey);
        }
    }
}

namespace ab
{
    /// <summary>A wait scope: the wait cursor shows until it is disposed.</summary>
    public partial class c04a6daa96394857a46278126d5559b8 : System.IDisposable
    {
        private readonly System.Windows.Forms.Cursor previous = System.Windows.Forms.Cursor.Current;

        public c04a6daa96394857a46278126d5559b8()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        }

        public void Dispose()
        {
            System.Windows.Forms.Cursor.Current = previous;
        }
    }
}
