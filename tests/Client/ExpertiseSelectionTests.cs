using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class ExpertiseSelectionTests
    {
        [Fact]
        public void ExpertiseInvoiceFormListsTheItemsOfTheExpertiseSchet()
        {
            TestStore.Reset();
            EntityData invoice = EntityData.Create("IDES.MEDICAL_EXPERTISE_SCHET", true);
            invoice.Save();
            EntityData other = EntityData.Create("IDES.MEDICAL_EXPERTISE_SCHET", true);
            other.Save();
            foreach (EntityData owner in new[] { invoice, invoice, other })
            {
                EntityData item = EntityData.Create("IDES.MEDICAL_EXPERTISE_ITEM", true);
                item.Record.GetValue("MedicalExpertiseSchet").Value = owner;
                item.Save();
            }
            using (var form = new MedicalExpertise.Invoices.ExpertiseInvoiceForm { Entity = invoice })
            {
                form.InitializeBinding();
                var list = (System.Windows.Forms.ListView)form.Controls.Find("invoiceListView", true)[0];
                Assert.Equal(2, list.Items.Count);
            }
        }
    }
}
