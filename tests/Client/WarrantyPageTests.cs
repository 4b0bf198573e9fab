/*
 * Exercises two pages built directly rather than opened through the menu: the warranty program's
 * service table and the LPU's contract page. Each test writes its rows, binds the page to an
 * entity, sets the grid's current cell and clicks a tool-strip button by name. It then checks the
 * page's tables, and for the delete also the store reloaded after DataStore.Current is set to
 * null.
 */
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
            // The service is tied to its program by setting the reference value to the program
            // entity itself.
            service.Record.GetValue("WarrantyProgram").Value = program;
            service.Save();

            using (var page = new ServiceControls.ServiceListControl { Entity = program })
            {
                page.InitializeBinding();
                var services = (GEst.UI.DictionaryTable)page.Controls.Find("tblTable", true)[0];
                var grid = (System.Windows.Forms.DataGridView)services.Controls["Grid"];
                // Row 0 is the only service, and the delete command acts on the current row.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                System.Windows.Forms.ToolStrip tools = services.Controls.OfType<System.Windows.Forms.ToolStrip>().Single();
                tools.Items["COMMAND_DELETE"].PerformClick();
                Assert.Empty(services.Rows);
            }

            DataStore.Current = null;
            // The reload shows the row left the store, not just the table.
            Assert.Empty(DataStore.Current.Select(EntityDefinition.Get("IDES.WARRANTY_PROGRAM_SERVICE"), r => true));
        }

        [Fact]
        public void TheLpuPagesServiceCopiedIntoAContractorsPriceIsListedInItsContractorServices()
        {
            TestClient.Start();
            // The license end and the contract's range both take in today, and the price begins
            // today.
            EntityData lpu = TestStore.Row("IDES.LPU", ("Name", "Поликлиника 1"), ("LicenseDateEnd", new System.DateTime(2030, 1, 1)));
            EntityData price = TestStore.Row("IDES.LPU_PRICE", ("Lpu", lpu.Key), ("DateBegin", System.DateTime.Today));
            lpu.Record.Set("ActualLpuPrice", price.Key);
            DataStore.Current.Write(lpu.Record);
            TestStore.Row("IDES.LPU_SERVICE", ("LpuPrice", price.Key), ("Code", "A1"), ("Name", "Приём терапевта"), ("Price", 800m));
            EntityData contractor = TestStore.Row("IDES.CONTRACTOR", ("Name", "ООО Ромашка"));
            EntityData contract = TestStore.Row("IDES.LPU_CONTRACT", ("Lpu", lpu.Key), ("DateBegin", new System.DateTime(2020, 1, 1)), ("DateEnd", new System.DateTime(2030, 1, 1)));
            // The contractor reaches the LPU only through this chain: contract, then link, then
            // contract subject unit, then contractor.
            TestStore.Row("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT", ("LpuContract", contract.Key), ("ContractSubjectUnit", TestStore.Row("IDES.CONTRACT_SUBJECT_UNIT", ("Contractor", contractor.Key), ("ContractSubject", TestStore.Row("IDES.CONTRACT_SUBJECT").Key)).Key));

            using (var page = new PriceImport.LpuContractControl { Entity = lpu })
            {
                page.InitializeBinding();
                var services = (GEst.UI.DictionaryTable)page.Controls.Find("tblServices", true)[0];
                var grid = (System.Windows.Forms.DataGridView)services.Controls["Grid"];
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // Picks row 0 of whatever list the command offers. The single contractor is the
                // only candidate, and the grid gets a binding context so that row exists.
                System.Action<VCLib.Client.ListForm> choose = list => { list.Grid.BindingContext = new System.Windows.Forms.BindingContext(); list.Grid.CurrentCell = list.Grid.Rows[0].Cells[0]; };
                VCLib.Client.ClientApplication.Choosing += choose;
                try { services.Controls.OfType<System.Windows.Forms.ToolStrip>().Single().Items["GenerateContractorService"].PerformClick(); }
                finally { VCLib.Client.ClientApplication.Choosing -= choose; }
                var contractorServices = (GEst.UI.DictionaryTable)page.Controls.Find("tblContractorServices", true)[0];
                // Exactly one copy is expected. It carries the service's name and refers to the
                // chosen contractor and the LPU's price.
                EntityData copy = contractorServices.Rows.Single();
                Assert.Equal("Приём терапевта", copy.Record.Get("Name"));
                Assert.Equal(contractor.Key, ((ReferenceValue)copy.Record.GetValue("Contractor")).Entity.Key);
                Assert.Equal(price.Key, ((ReferenceValue)copy.Record.GetValue("LpuPrice")).Entity.Key);
            }
        }
    }
}
