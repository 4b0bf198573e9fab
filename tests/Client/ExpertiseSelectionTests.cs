/*
 * Saves two expertise schets and gives the first two items and the second one. It then opens the
 * first schet through the client application and checks that the chosen form lists only that
 * schet's two items.
 */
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
            TestClient.Start();
            EntityData invoice = EntityData.Create("IDES.MEDICAL_EXPERTISE_SCHET", true);
            invoice.Save();
            EntityData other = EntityData.Create("IDES.MEDICAL_EXPERTISE_SCHET", true);
            other.Save();
            // invoice appears twice in the array, so it owns two items and other owns one; a count
            // of 2 rules out both an unfiltered list and an empty one.
            foreach (EntityData owner in new[] { invoice, invoice, other })
            {
                EntityData item = EntityData.Create("IDES.MEDICAL_EXPERTISE_ITEM", true);
                item.Record.GetValue("MedicalExpertiseSchet").Value = owner;
                item.Save();
            }
            // The medical expertise module opens a register of an expertise in this form.
            using (var form = Assert.IsType<MedicalExpertise.Invoices.ExpertiseInvoiceForm>(VCLib.Client.ClientApplication.OpenForm(invoice)))
            {
                form.InitializeBinding();
                var list = (System.Windows.Forms.ListView)form.Controls.Find("invoiceListView", true)[0];
                Assert.Equal(2, list.Items.Count);
            }
        }
    }
}
