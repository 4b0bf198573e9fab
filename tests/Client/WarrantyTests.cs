/*
 * Adds rows through the warranty module's menu lists and the forms they hand back, then checks the
 * store. AddThroughMenu opens a list by its entry caption and asks it for a new-row form, already
 * bound. The tests fill controls by name, call SaveEntity(true) and reload with DataStore.Current
 * set to null. The last test instead expects the save to fail with the worker form's own message.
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
    public class WarrantyTests
    {
        /// <summary>Добавить on the list that the module's menu entry opens: the form the module gives for a new row.</summary>
        private static VCLibDataForm AddThroughMenu(Ides.Forms.MainForm window, string entry)
        {
            // The module's menu item is found by name and its entries by caption; exactly one
            // entry must match.
            ToolStripMenuItem menu = (ToolStripMenuItem)window.MainMenuStrip.Items["ICPassportClientModule"];
            menu.DropDownItems.OfType<ToolStripItem>().Single(i => i.Text == entry).PerformClick();
            // The list opened by the click is the last opened form. AddRow returns the form for a
            // new row, which is bound before the caller fills it.
            VCLibDataForm form = ((ListForm)ClientApplication.OpenedForms.Last()).AddRow();
            form.InitializeBinding();
            return form;
        }

        [Fact]
        public void AWarrantyProgramIsKeptThroughTheModulesForm()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            VCLibDataForm form = AddThroughMenu(window, "Программы страхования");
            Assert.IsType<Warranty.Programs.WarrantyProgramForm>(form);
            form.Controls.Find("tbxName", true).Single().Text = "Стоматология";
            form.Controls.Find("tbxCode", true).Single().Text = "СТ";
            // SaveEntity(true) reports failure by returning false, and its reason in LastError
            // becomes the assertion message.
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.WARRANTY_PROGRAM"), r => true).Single();
            Assert.Equal("Стоматология", kept.Record.Get("Name"));
            Assert.Equal("СТ", kept.Record.Get("Code"));
        }

        [Fact]
        public void AMedicalServiceChosenUnderTheProgramCardsServicesIsKeptWithTheProgram()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            // The only medical service, so it is row 0 of the chooser.
            EntityData service = EntityData.Create("IDES.MEDICAL_SERVICE", true);
            service.Record.Set("Code", "A01");
            service.Save();
            VCLibDataForm form = AddThroughMenu(window, "Программы страхования");
            form.Controls.Find("tbxName", true).Single().Text = "Стоматология";

            // The services table's Добавить (on the new program) offers the medical services; the chosen one joins the program, shown at once and kept on OK.
            var services = (GEst.UI.DictionaryTable)form.Controls.Find("tblTable", true).Single();
            // The chooser list isn't shown, so its grid gets a binding context to build its rows
            // before row 0 is made current and selected.
            System.Action<ListForm> choose = list =>
            {
                list.Grid.BindingContext = new BindingContext();
                list.Grid.CurrentCell = list.Grid.Rows[0].Cells[0];
                list.Grid.Rows[0].Selected = true;
            };
            ClientApplication.Choosing += choose;
            try
            {
                services.Controls.OfType<ToolStrip>().Single().Items["AddButton"].PerformClick();
            }
            finally { ClientApplication.Choosing -= choose; }
            // The program's table already shows the chosen service before the program is saved.
            Assert.Equal(service.Key, ((ReferenceValue)Assert.Single(services.Rows).Record.GetValue("MedicalService")).Entity.Key);
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.WARRANTY_PROGRAM_SERVICE"), r => true).Single();
            Assert.Equal(service.Key, ((ReferenceValue)kept.Record.GetValue("MedicalService")).Entity.Key);
            // The kept row refers both to the chosen medical service and to the program the form
            // saved.
            Assert.Equal(form.Entity.Key, ((ReferenceValue)kept.Record.GetValue("WarrantyProgram")).Entity.Key);
        }

        [Fact]
        public void AWorkerIsKeptThroughTheModulesForm()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            VCLibDataForm form = AddThroughMenu(window, "Сотрудники");
            Assert.IsType<Warranty.Programs.WorkerForm>(form);
            form.Controls["LastNameBox"].Text = "Сидоров";
            form.Controls["FirstNameBox"].Text = "Пётр";
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.WORKER"), r => true).Single();
            Assert.Equal("Сидоров", kept.Record.Get("LastName"));
        }

        [Fact]
        public void AWorkersSnilsInAWrongFormatGivesTheWorkersOwnMessage()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            VCLibDataForm form = AddThroughMenu(window, "Сотрудники");
            form.Controls["LastNameBox"].Text = "Сидоров";
            // The last name is filled as in the saving test, so the malformed SNILS is the one
            // difference.
            form.Controls["SnilsBox"].Text = "12-34";
            Assert.False(form.SaveEntity(true));
            Assert.Contains("Неправильный формат СНИЛСа", form.LastError);
        }
    }
}
