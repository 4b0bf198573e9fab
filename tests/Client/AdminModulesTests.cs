using System.Linq;
using System.Windows.Forms;
using Definitions;
using VCLib.Client;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class AdminModulesTests
    {
        [Fact]
        public void AMovementTypeIsKeptThroughItsModulesForm()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            Assert.IsType<Ides.Processes.MovementTypes.MovementTypesModule>(window.Modules["MovementConfigClientModule"]);
            ListForm list = (ListForm)ClientApplication.OpenList(new DictionaryItem { DisplayName = "Типы движения", ListName = "IDES.MOVEMENT_TYPE" });
            VCLibDataForm form = list.AddRow();
            Assert.IsType<Ides.Processes.MovementTypes.MovementTypeEditForm>(form);
            form.InitializeBinding();
            form.Controls["NameDbcTextBox"].Text = "Списание лимита";
            form.Controls["MovementDescriptionDbcTextBox"].Text = "Движение по программе";
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.MOVEMENT_TYPE"), r => true).Single();
            Assert.Equal("Списание лимита", kept.Record.Get("Name"));
            Assert.Equal("Движение по программе", kept.Record.Get("MovementDescription"));
        }

        [Fact]
        public void TheAdministrationMenuComesUpAndOpensTheProcedureReplacements()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            Assert.Equal("Ides.Administration.AdministrationModule", window.Modules["AdministrationClientModule"].GetType().FullName);
            ToolStripMenuItem menu = (ToolStripMenuItem)window.MainMenuStrip.Items["AdministrationClientModule"];
            ToolStripMenuItem replace = menu.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "Тестирование заменяемых процедур");
            Assert.Contains("COMMAND_OPEN_FORM|IDES.ENTITY_TRACE", ClientApplication.Routes);

            replace.DropDownItems.OfType<ToolStripItem>().Single(i => i.Text == "Настройка замены вызываемых процедур").PerformClick();

            ListForm list = Assert.IsType<ListForm>(ClientApplication.OpenedForms.Last());
            Assert.Equal("IDES.SP_REPLACE", list.DataName);
        }

        [Fact]
        public void ATraceSetUpFromItsFormIsKeptAndTheProgramStartsWithIt()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            ToolStripMenuItem menu = (ToolStripMenuItem)window.MainMenuStrip.Items["AdministrationClientModule"];
            ToolStripMenuItem trace = menu.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "Тестирование отладчика");
            trace.DropDownItems.OfType<ToolStripItem>().Single(i => i.Text == "Настройки").PerformClick();
            VCLibDataForm form = ((ListForm)ClientApplication.OpenedForms.Last()).AddRow();
            form.InitializeBinding();
            System.Action<ListForm> choose = l => l.Grid.CurrentCell = l.Grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Name"].Value == "IDES.COUNTRY").Cells[0];
            ClientApplication.Choosing += choose;
            try
            {
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form.Controls["EntitiesBox"], new object[] { System.EventArgs.Empty });
            }
            finally
            {
                ClientApplication.Choosing -= choose;
            }
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            var server = new __nafee6276dd208e7b6fb413c3.ModuleStarter(false);
            server.AddModule((ab33956f00eb420fa2fe7fcb6a2715f1.__n5b0f23b68f5f446c1025979c)System.Activator.CreateInstance(
                typeof(__nafee6276dd208e7b6fb413c3.ModuleStarter).Assembly.GetType("IdesStartup.IdesModule"), server));
            var running = __nafee6276dd208e7b6fb413c3.ModuleStarter.StarterProvider;
            __nafee6276dd208e7b6fb413c3.ModuleStarter.StarterProvider = () => server;
            try
            {
                server.StartModules();
            }
            finally
            {
                __nafee6276dd208e7b6fb413c3.ModuleStarter.StarterProvider = running;
            }
            Assert.NotNull(EntityTrace.EntityTraceCache.Instance.FindEntity("IDES.COUNTRY"));
        }
    }
}
