using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class ExpertiseFormsTests
    {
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