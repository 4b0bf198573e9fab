using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class ExpertiseSelectionTests
    {
        [Fact]
        public void ExpertiseFormSavesTheExpertisesName()
        {
            TestStore.Reset();
            EntityData expertise = EntityData.Create("IDES.MEDICAL_EXPERTISE", true);
            using (var form = new MedicalExpertise.ExpertiseForm { Entity = expertise })
            {
                form.InitializeBinding();
                form.Controls.Find("dbcTextBox1", true)[0].Text = "Плановая экспертиза";
                Assert.True(form.SaveEntity(true), form.LastError);
            }
            DataStore.Current = null;
            EntityData stored = EntityData.Load(expertise.Definition, expertise.Partition, expertise.Key);
            Assert.Equal("Плановая экспертиза", stored.Record.GetValue("Descr").Value);
        }

        [Fact]
        public void ExpertiseInvoiceFormListsTheItemsOfTheExpertiseSchet()
        {
            TestClient.Start();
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
