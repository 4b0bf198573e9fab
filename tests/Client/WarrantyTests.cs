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
            ToolStripMenuItem menu = (ToolStripMenuItem)window.MainMenuStrip.Items["ICPassportClientModule"];
            menu.DropDownItems.OfType<ToolStripItem>().Single(i => i.Text == entry).PerformClick();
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
            form.Controls["NameBox"].Text = "Стоматология";
            form.Controls["CodeBox"].Text = "СТ";
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.WARRANTY_PROGRAM"), r => true).Single();
            Assert.Equal("Стоматология", kept.Record.Get("Name"));
            Assert.Equal("СТ", kept.Record.Get("Code"));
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
            form.Controls["SnilsBox"].Text = "12-34";
            Assert.False(form.SaveEntity(true));
            Assert.Contains("Неправильный формат СНИЛСа", form.LastError);
        }
    }
}
