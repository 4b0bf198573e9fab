/*
 * Tests the FIAS client package as its starter registers it. It checks which services and commands
 * the package exposes and how its admin menu is built. It checks that the load command passes the
 * folder picked in a real folder dialog to the server's import process, and that the history
 * command on an address object opens a list of its versions. RegisterFiasPackage clears the client
 * containers first, so each test sees only this package's registrations.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The EntityModel collection keeps these tests from running in parallel with the other classes
    /// that touch the same static store and registries.
    /// </summary>
    [Collection("EntityModel")]
    public class FiasClientTests
    {
        /// <summary>The FIAS package in a fresh container, as the client starter registers it.</summary>
        private static PackageStarter RegisterFiasPackage()
        {
            // Clearing first keeps the counts below, such as the single command handler, free of
            // earlier registrations.
            ContainersClient.Clear();
            var starter = new PackageStarter(false);
            var package = new FiasModules.FiasModule(starter);
            package.RegisterViews();
            package.RegisterHandlers();
            return starter;
        }

        [Fact]
        public void ModuleRegistrationGivesTheHandlersAndCommands()
        {
            PackageStarter starter = RegisterFiasPackage();
            Assert.True(PackageLoader.IsServiceRegistered("FIAS.DictionariesClientModule"));
            Assert.True(PackageLoader.IsServiceRegistered("FIAS.FIASClientCommandUIHandler"));
            Assert.True(PackageLoader.IsServiceRegistered("FIAS.AdministratorClientModule"));
            // Exactly one DmisClientCommandUIHandler must be registered.
            Assert.Single(ContainersClient.ResolveAll<DmisClientCommandUIHandler>());

            var admin = (IAdministratorClientModule)starter.Container.Resolve("FIAS.AdministratorClientModule");
            Assert.Contains(admin.GetStartupCommands(), c => c.Name == "LoadGARFIAS_Client");
            // The open-form commands name the five FIAS registries, in this order.
            Assert.Equal(new[] { "FIAS.ADDROBJ", "FIAS.HOUSE", "FIAS.NORMDOC", "FIAS.ROOM", "FIAS.STEAD" },
                admin.GetCommands().Where(c => c.Name == "COMMAND_OPEN_FORM").Select(c => c.Value));

            var menu = new MenuPresenting("");
            admin.InitializeParameters(menu, new Hashtable());
            // Single throws unless the submenus hold exactly one plain item, and that item must be
            // the load command.
            MenuItemPresenting load = menu.OfType<MenuPresenting>().SelectMany(m => m).OfType<MenuItemPresenting>().Single();
            Assert.Equal("LoadGARFIAS_Client", load.Process.CommandName());
            // The registries submenu sits under the menu's unnamed root submenu.
            MenuPresenting registries = CommonHelper.GetMenu(CommonHelper.GetMenu(menu, ""), "Реестры");
            Assert.Equal("FIAS.ADDROBJ", ((ListParams)((MenuItemPresenting)registries[0]).Process.GetValue()).EntityName);
            Assert.Equal(5, registries.Count);
        }

        /// <summary>
        /// A subscriber that records the ParamZip value the LoadGARFIAS process carries when it
        /// runs.
        /// </summary>
        private sealed class LoadWatcher : Processing.ProcessHandlerBase
        {
            public string Folder;

            public override void OnProcess(__n3b6f4a19a2f7adfcea97e6ce.ProcessStage stage, Process process, ProcessOutput output)
            {
                Folder = (string)process["ParamZip"];
            }
        }

        [Fact]
        public void LoadCommandHandsTheChosenFolderToTheImportProcess()
        {
            TestStore.Reset();
            RegisterFiasPackage();
            // The server side starts in the same process, so the LoadGARFIAS process that the
            // client command triggers has a module to run in.
            var server = new __nafee6276dd208e7b6fb413c3.ModuleStarter(false);
            server.AddModule(new FiasDatabase.FiasModule(server));
            server.StartModules();
            var watcher = new LoadWatcher();
            // Subscribing lets the watcher see the process without replacing the server's handler.
            ProcessRegistry.Subscribe(new ProcessDefinition("LoadGARFIAS", null), watcher);
            string folder = Path.Combine(Path.GetTempPath(), "gar-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The folder holds one ADDR_OBJ file, in the GAR file naming.
            File.WriteAllText(Path.Combine(folder, "AS_ADDR_OBJ_20230101_" + Guid.NewGuid() + ".XML"),
                "<ADDRESSOBJECTS><OBJECT ID=\"1\" OBJECTID=\"2\" OBJECTGUID=\"" + Guid.NewGuid() + "\" NAME=\"Москва\" TYPENAME=\"г\" LEVEL=\"1\" ISACTUAL=\"1\" ISACTIVE=\"1\" /></ADDRESSOBJECTS>");

            // The command takes the folder from its folder dialog once the dialog closes with OK:
            // the user's choice is made by setting the dialog's folder and pressing its OK button.
            var timer = new Timer { Interval = 200 };
            // A WinForms timer ticks on the UI thread, which keeps pumping messages while the
            // modal dialog is open, so this handler runs inside the dialog's loop.
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Controls.OfType<TreeView>().Any());
                // Polls every 200 ms until a form with a TreeView, the folder dialog, is open.
                if (dialog == null)
                    return;
                // Stopped before acting, so OK is pressed only once.
                timer.Stop();
                TreeView tree = dialog.Controls.OfType<TreeView>().First();
                // The dialog's tree keeps its owning FolderBrowserDialog in the private field
                // parentDialog, which is read by reflection so the chosen path can be set.
                var browser = (FolderBrowserDialog)tree.GetType().GetField("parentDialog", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
                browser.SelectedPath = folder;
                dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            };
            ClientApplication.ShowForms = false;
            try
            {
                timer.Start();
                Process command = new Process("LoadGARFIAS_Client");
                AdministratorHelper.ExecuteCommand(command);
                // A cancelled command would mean the dialog was not confirmed.
                Assert.False(command.Cancel);
                Assert.Equal(folder, watcher.Folder);
            }
            finally
            {
                timer.Dispose();
                // The recursive delete removes the XML file too, and runs even when an assertion
                // fails.
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void HistoryCommandOfAnAddressObjectListsItsVersions()
        {
            TestStore.Reset();
            RegisterFiasPackage();
            Guid first = Guid.NewGuid(), second = Guid.NewGuid(), other = Guid.NewGuid();
            // Three records: first and second linked both ways through PrevId and NextId, and an
            // unrelated third that must not appear in the history.
            foreach (var (id, prev, next) in new[] { (first, Guid.Empty, second), (second, first, Guid.Empty), (other, Guid.Empty, Guid.Empty) })
            {
                global::Fias.AddressObject street = global::Fias.AddressObject.CreateQuery();
                street.AoId.Value = id;
                street.PrevId.Value = prev;
                street.NextId.Value = next;
                street.Save();
            }
            ClientApplication.ShowForms = false;
            new Main.MainForm();

            // Реестры > ADDROBJ, the second version's row, then its "Просмотр изменений" button.
            var menu = new MenuPresenting("");
            ((IAdministratorClientModule)ContainersClient.Containers[0].Resolve("FIAS.AdministratorClientModule")).InitializeParameters(menu, new Hashtable());
            Process open = ((MenuItemPresenting)CommonHelper.GetMenu(CommonHelper.GetMenu(menu, ""), "Реестры")[0]).Process;
            var list = (ListForm)AdministratorHelper.ExecuteCommand(open).Result;
            // A DataGridView that is not on a shown form has no BindingContext, so its rows stay
            // empty until one is assigned.
            list.Rows.Grid.BindingContext = new BindingContext();
            // Making the second version's row current selects the record the history button acts
            // on.
            list.Rows.Grid.CurrentCell = list.Rows.Grid.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["AOID"].Value, second.ToString())).Cells["AOID"];
            list.Rows.Controls.OfType<ToolStrip>().Single().Items["ShowChangesetDetails"].PerformClick();

            // The history list is the form opened last.
            var history = (ListForm)ClientApplication.OpenedForms.Last();
            history.Rows.Grid.BindingContext = new BindingContext();
            // Ordering on the comparison puts second last (false sorts before true), so the check
            // accepts the two versions in either order and still rules out the unrelated record.
            Assert.Equal(new[] { first.ToString(), second.ToString() }, history.Rows.Grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["AOID"].Value).OrderBy(k => k == second.ToString()));
            // Second's PREVID cell must hold first's key.
            Assert.Equal(first.ToString(), history.Rows.Grid.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["AOID"].Value, second.ToString())).Cells["PREVID"].Value);
        }
    }
}
