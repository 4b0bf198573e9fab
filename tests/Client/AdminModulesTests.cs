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
    }
}
