using System.Linq;
using Definitions;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class WarrantyPageTests
    {
        [Fact]
        public void TheProgramPagesServiceTableDeletesTheCurrentServiceWithTheWarrantyModulesCommand()
        {
            TestClient.Start();
            EntityData program = EntityData.Create("IDES.WARRANTY_PROGRAM", true);
            program.Save();
            EntityData service = EntityData.Create("IDES.WARRANTY_PROGRAM_SERVICE", true);
            service.Record.GetValue("WarrantyProgram").Value = program;
            service.Save();

            using (var page = new ServiceControls.ServiceListControl { Entity = program })
            {
                page.InitializeBinding();
                var services = (GEst.UI.DictionaryTable)page.Controls.Find("tblTable", true)[0];
                var grid = (System.Windows.Forms.DataGridView)services.Controls["Grid"];
                grid.CurrentCell = grid.Rows[0].Cells[0];
                System.Windows.Forms.ToolStrip tools = services.Controls.OfType<System.Windows.Forms.ToolStrip>().Single();
                tools.Items["COMMAND_DELETE"].PerformClick();
                Assert.Empty(services.Rows);
            }

            DataStore.Current = null;
            Assert.Empty(DataStore.Current.Select(EntityDefinition.Get("IDES.WARRANTY_PROGRAM_SERVICE"), r => true));
        }
    }
}
