using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class ExpertiseFormsTests
    {
        [Fact]
        public void MedicalActFormSavesTheActsAccountNumberAndDateOfPay()
        {
            TestStore.Reset();
            EntityData act = EntityData.Create("IDES.MEDICAL_ACT", true);
            using (var form = new MedicalActs2.MedicalActForm { Entity = act })
            {
                form.InitializeBinding();
                form.Controls.Find("adNumberdbcTextBox", true)[0].Text = "A-25";
                ((GEst.UI.VCLibDateBox)form.Controls.Find("DateOfPaydbcDateBox", true)[0]).BoundValue = new System.DateTime(2026, 3, 2);
                Assert.True(form.SaveEntity(true), form.LastError);
            }
            DataStore.Current = null;
            EntityData stored = EntityData.Load(act.Definition, act.Partition, act.Key);
            Assert.Equal("A-25", stored.Record.GetValue("AdditionalNumber").Value);
            Assert.Equal(new System.DateTime(2026, 3, 2), stored.Record.GetValue("DateOfPay").Value);
        }

        [Theory]
        [InlineData(3, true)]
        [InlineData(5, false)]
        public void InvoiceActFormLetsAnItemBeAcceptedByHandUntilTheSchetIsClosed(int status, bool editable)
        {
            TestStore.Reset();
            EntityData schet = EntityData.Create("IDES.SCHET", true);
            schet.Record.GetValue("Status").Value = status;
            schet.Save();
            var act = (Billing4.SchetAct)EntityData.Create("IDES.SCHET_ACT", true);
            act.Schet = (Billing2.Invoice)schet;
            act.Save();
            var item = (BillingItems.SchetActItem)EntityData.Create("IDES.SCHET_ACT_ITEM", true);
            item.Act = act;
            item.Save();
            using (var form = new Invoices.InvoiceActForm { Entity = item })
            {
                form.InitializeBinding();
                var accept = (System.Windows.Forms.ToolStrip)form.Controls.Find("toolStrip1", true)[0];
                Assert.Equal(editable, accept.Items[0].Enabled);
                Assert.Equal(!editable, form.IsReadOnly);
            }
        }
    }
}