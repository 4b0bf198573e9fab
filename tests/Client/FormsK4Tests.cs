using System.Windows.Forms;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class FormsK4Tests
    {
        [Fact]
        public void RestTypeFormSavesTheNameTypedIn()
        {
            TestStore.Reset();
            EntityData restType = EntityData.Create("IDES.REST_TYPE", true);
            using (var form = new RestTypes.RestTypeForm { Entity = restType })
            {
                form.InitializeBinding();
                form.Controls.Find("NameDbcTextBox", true)[0].Text = "Остаток по программе";
                form.Controls.Find("RestDescriptionDbcTextBox", true)[0].Text = "за год";
                Assert.True(form.SaveEntity(true), form.LastError);
            }
            DataStore.Current = null;
            EntityData stored = EntityData.Load(restType.Definition, restType.Partition, restType.Key);
            Assert.Equal("Остаток по программе", stored.Record.GetValue("Name").Value);
            Assert.Equal("за год", stored.Record.GetValue("RestDescription").Value);
        }

        [Fact]
        public void SchetGroupFormSavesTheParentGroupChosen()
        {
            TestStore.Reset();
            EntityData parent = EntityData.Create("IDES.SCHET_GROUP", true);
            parent.Record.GetValue("Name").Value = "Стационар";
            parent.Save();
            EntityData group = EntityData.Create("IDES.SCHET_GROUP", true);
            using (var form = new SchetGroup.SchetGroupForm { Entity = group })
            {
                form.InitializeBinding();
                form.Controls.Find("NameDbcTextBox", true)[0].Text = "Дневной стационар";
                ((GEst.UI.VCLibLinkBox)form.Controls.Find("ParentIDVCLibLinkBox", true)[0]).BoundValue = parent;
                Assert.True(form.SaveEntity(true), form.LastError);
            }
            DataStore.Current = null;
            EntityData stored = EntityData.Load(group.Definition, group.Partition, group.Key);
            Assert.Equal("Дневной стационар", stored.Record.GetValue("Name").Value);
            Assert.Equal(parent.Key, ((ReferenceValue)stored.Record.GetValue("ParentID")).Entity.Key);
        }
    }
}
