/*
 * Checks the referral attach form against rows written straight into the data store. The store
 * holds a schet with one case on the insured's policy, two directions of which one belongs to
 * another policy, and a group row that pairs the case with the first direction. The form is bound
 * first over an unrelated schet and then over the real one, where the test checks the listed rows,
 * the checked sums on the labels and the direction saved on the case.
 */
using System.Linq;
using System.Windows.Forms;
using Definitions;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class ReferralAttachTests
    {
        /// <summary>
        /// An EntityData argument is replaced by its Key before it is set, so references are stored
        /// as keys. The record is then written with DataStore.Current.Write instead of Save.
        /// </summary>
        private static EntityData Saved(string dataName, params (string Name, object Value)[] values)
        {
            EntityData entity = EntityData.Create(dataName, true);
            foreach (var (name, value) in values)
                entity.Record.GetValue(name).Value = value is EntityData row ? row.Key : value;
            DataStore.Current.Write(entity.Record);
            return entity;
        }

        [Fact]
        public void TheFormListsTheInsuredsFreeCasesAndDirectionsAndAttachesTheGroupsPair()
        {
            TestClient.Start();
            EntityData policy = Saved("IDES.POLICY");
            EntityData otherPolicy = Saved("IDES.POLICY");
            EntityData program = Saved("IDES.CONTRACT_PROGRAM");
            EntityData link = Saved("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT");
            EntityData schet = Saved("IDES.SCHET");
            EntityData record = Saved("IDES.SCHET_ZAP", ("Schet", schet), ("Policy", policy));
            EntityData sluch = Saved("IDES.SCHET_SLUCH", ("Schet", schet), ("SchetZap", record), ("SUMV", 120m), ("ContractProgram", program), ("ContractSubjectLinkLpuContract", link));
            EntityData direction = Saved("IDES.DIRECTION", ("Policy", policy), ("Summa", 150m), ("ContractProgram", program), ("ContractSubjectLinkLpuContract", link));
            Saved("IDES.DIRECTION", ("Policy", otherPolicy), ("Summa", 90m), ("ContractProgram", program), ("ContractSubjectLinkLpuContract", link));
            Saved("IDES.SLUCH_DIRECTION_GROUP", ("Schet", schet), ("Policy", policy), ("ContractProgram", program),
                ("ContractSubjectLinkLpuContract", link), ("SchetSluch", sluch), ("Direction", direction));

            // A newly saved schet with no cases gives the form nothing to list.
            using (var empty = new Referrals.ReferralAttachForm { Entity = Saved("IDES.SCHET") })
            {
                empty.InitializeBinding();
                TestClient.Click(empty, "selectButton"); // no case has become current: nothing is checked
                Assert.Empty(((GEst.UI.CheckedEntityListView)empty.Controls.Find("sluchListView", true)[0]).CheckedItems);
            }

            using (var form = new Referrals.ReferralAttachForm { Entity = schet })
            {
                form.InitializeBinding();
                var cases = (GEst.UI.CheckedEntityListView)form.Controls.Find("sluchListView", true)[0];
                var directions = (GEst.UI.CheckedEntityListView)form.Controls.Find("directionListView", true)[0];
                // Only the insured's case and direction are expected to be listed; the other
                // policy's direction is left out.
                Assert.Equal(new[] { sluch.Key }, cases.Rows.Select(r => r.Key));
                Assert.Equal(new[] { direction.Key }, directions.Rows.Select(r => r.Key));

                cases.Items[0].Checked = true;
                directions.Items[0].Checked = true;
                // The labels are expected to total only the checked rows: 120 for the case and 150
                // for the direction, while the other policy's 90 is not counted.
                Assert.Equal("Отмечено услуг на сумму: 120", form.Controls.Find("uslInfoLabel", true)[0].Text);
                Assert.Equal("Отмечено направлений на сумму: 150", form.Controls.Find("sluchInfoLabel", true)[0].Text);

                TestClient.Click(form, "attachButton");
            }

            // After the attach, the case is read back through a new current store and is expected
            // to reference the paired direction.
            DataStore.Current = null;
            EntityData kept = DataStore.Current.Find(EntityDefinition.Get("IDES.SCHET_SLUCH"), sluch.Key);
            Assert.Equal(direction.Key, ((ReferenceValue)kept.Record.GetValue("Direction")).Entity.Key);
        }
    }
}
