using System.Linq;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class ReferralFormsTests
    {
        [Fact]
        public void AServiceReservedForADirectionKeepsItsCountThroughItsForm()
        {
            TestStore.Reset();
            EntityData direction = EntityData.Create("IDES.DIRECTION", true);
            direction.Record.Set("Number", "15");
            DataStore.Current.Write(direction.Record);
            EntityData reserve = EntityData.Create("IDES.LPU_SERVICE_LINK_RESERVE", true);
            reserve.Record.GetValue("Direction").Value = direction.Key;
            reserve.Save();

            using (var form = new LinkBoxForms.LinkBoxControl { Entity = reserve })
            {
                form.InitializeBinding();
                form.Controls.Find("countBox", true).Single().Text = "2";
                Assert.True(form.SaveEntity(true), form.LastError);
            }

            DataStore.Current = null;
            EntityData stored = EntityData.Load(reserve.Definition, reserve.Partition, reserve.Key);
            Assert.Equal(2, System.Convert.ToInt32(stored.Record.GetValue("ServiceCount").Value));
            Assert.Equal(direction.Key, ((ReferenceValue)stored.Record.GetValue("Direction")).Entity.Key);
        }
    }
}
