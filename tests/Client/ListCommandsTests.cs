using System.Linq;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class ListCommandsTests
    {
        private static ToolStripMenuItem FindItem(ToolStripItemCollection items, string text) => items.OfType<ToolStripMenuItem>()
            .Select(i => i.Text == text ? i : FindItem(i.DropDownItems, text)).FirstOrDefault(i => i != null);

        [Fact]
        public void TheActsListShowsTheExpertiseModulesArchiveCommandWhichArchivesTheCurrentAct()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData act = EntityData.Create("IDES.MEDICAL_ACT", true);
            act.Record.Set("Number", "MA-1");
            act.Save();
            FindItem(window.MainMenuStrip.Items, "Медицинские акты").PerformClick();
            ListForm list = Assert.IsType<ListForm>(ClientApplication.OpenedForms.Last());

            ToolStripItem archive = list.Controls.OfType<ToolStrip>().Single().Items["DoArchive"];
            Assert.Equal("В архив", archive.Text);
            archive.PerformClick();

            DataStore.Current = null;
            Assert.Equal(true, EntityData.Load(act.Definition, act.Partition, act.Key).Record.Get("IsArchive"));
        }
    
        [Fact]
        public void SetServiceGroupOnTheMedicalServicesListGivesTheCurrentServiceTheChosenGroup()
        {
            TestClient.Start();
            EntityData group = EntityData.Create("IDES.MEDICAL_SERVICE_GROUP", true);
            group.Record.Set("Name", "Хирургия");
            group.Save();
            EntityData service = EntityData.Create("IDES.MEDICAL_SERVICE", true);
            service.Record.Set("Name", "Осмотр");
            service.Save();
            ListForm list = new ListForm("IDES.MEDICAL_SERVICE");
            list.DefineModuleCommands(new DictionaryItem { ListName = "IDES.MEDICAL_SERVICE" });

            list.Controls.OfType<ToolStrip>().Single().Items["SetMedServiceGroup"].PerformClick();

            DataStore.Current = null;
            Assert.Equal(group.Key, ((ReferenceValue)EntityData.Load(service.Definition, service.Partition, service.Key).Record.GetValue("MedicalServiceGroup")).Entity.Key);
        }
    }
}
