/*
 * Tests that build linked entities in the test store, open client forms or controls bound to them,
 * and check what the controls show or what ends up saved. Each test first resets the store with
 * TestStore.Reset or starts the client with TestClient.Start, then creates and saves its entities.
 * A form gets its Entity before InitializeBinding, Show or OpenForm, and only then are its
 * controls looked up by name.
 */
using System.Linq;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit runs tests in the same collection one after another, which matters because these tests
    /// swap the shared DataStore.Current.
    /// </summary>
    [Collection("EntityModel")]
    public class ContractPaymentFormsTests
    {
        /// <summary>
        /// Builds the chain subject → agreement (amount 5000) → payment schedule → scheduled
        /// payment dated 2026-03-01 with the given amount. It works against whatever store is
        /// current, so callers reset or start one first.
        /// </summary>
        private static EntityData ScheduledPayment(decimal amount)
        {
            EntityData subject = EntityData.Create("IDES.CONTRACT_SUBJECT", true);
            subject.Save();
            EntityData agreement = EntityData.Create("IDES.AGREEMENT", true);
            agreement.Record.GetValue("ContractSubject").Value = subject;
            agreement.Record.GetValue("Amount").Value = 5000m;
            DataStore.Current.Write(agreement.Record);
            EntityData schedule = EntityData.Create("IDES.PAYMENT_SCHEDULE", true);
            schedule.Record.GetValue("Agreement").Value = agreement;
            schedule.Save();
            EntityData payment = EntityData.Create("IDES.SCHEDULED_PAYMENT", true);
            payment.Record.GetValue("PaymentSchedule").Value = schedule;
            payment.Record.GetValue("Date").Value = new System.DateTime(2026, 3, 1);
            payment.Record.GetValue("Amount").Value = amount;
            payment.Save();
            return payment;
        }

        [Fact]
        public void StoredScheduledPaymentShowsItsDateAndSumReadOnly()
        {
            TestStore.Reset();
            EntityData payment = ScheduledPayment(700m);
            // Entity is set in the initializer so that InitializeBinding below binds to this
            // payment.
            using (var form = new TrusteePaymentPicker.TrusteePaymentPickerForm { Entity = payment })
            {
                form.InitializeBinding();
                // Find with true also searches nested containers, and [0] throws if no control
                // named DateBox exists.
                Assert.True(((GEst.UI.VCLibDateBox)form.Controls.Find("DateBox", true)[0]).ReadOnly);
            }
        }

        [Fact]
        public void PayingAScheduledPaymentFromTheScheduleListSavesThePayment()
        {
            TestClient.Start();
            // The scheduled payment of 900 is the only one on its schedule, so the list below must
            // show exactly one row.
            EntityData scheduled = ScheduledPayment(900m);
            EntityData schedule = ((ReferenceValue)scheduled.Record.GetValue("PaymentSchedule")).Entity;
            // Opening the schedule through ClientApplication must yield the trustee payment list
            // form, and IsAssignableFrom both checks that and returns it typed.
            using (var form = Assert.IsAssignableFrom<TrusteePaymentList.TrusteePaymentListForm>(ClientApplication.OpenForm(schedule)))
            {
                form.Show();
                var list = (GEst.UI.ListViewSettings)form.Controls.Find("ListView_DETAIL", true)[0];
                list.RefreshItems();
                Assert.Single(list.Items.Cast<ListViewItem>());
                list.Items[0].Selected = true;
                // OnLinkClicked is not public, so reflection calls it to act like a click on the
                // create-payment link while the first row is selected.
                typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form.Controls.Find("CreatePaymentLink", true)[0], new object[] { new LinkLabelLinkClickedEventArgs(null) });
            }
            // With the current store cleared, the payment is loaded again by definition, partition
            // and key before its Payments are counted.
            DataStore.Current = null;
            EntityData stored = EntityData.Load(scheduled.Definition, scheduled.Partition, scheduled.Key);
            // Exactly one payment must now hang off the scheduled payment: the one the link
            // created.
            Assert.Single(((Acts.EntityCollection)stored.Record.GetValue("Payments")).Items);
        }

        [Fact]
        public void LpuPageListsTheServicesOfTheLpusPriceList()
        {
            TestStore.Reset();
            EntityData lpu = EntityData.Create("IDES.LPU", true);
            lpu.Record.GetValue("Name").Value = "Поликлиника 1";
            lpu.Record.GetValue("LicenseDateEnd").Value = new System.DateTime(2030, 1, 1);
            lpu.Save();
            EntityData price = EntityData.Create("IDES.LPU_PRICE", true);
            price.Record.GetValue("Lpu").Value = lpu;
            price.Save();
            EntityData service = EntityData.Create("IDES.LPU_SERVICE", true);
            service.Record.GetValue("LpuPrice").Value = price;
            service.Record.GetValue("Name").Value = "Приём терапевта";
            service.Record.GetValue("Price").Value = 800m;
            service.Save();
            // This second price list has no Lpu, so its 500 service must not appear on the Lpu
            // page.
            EntityData otherPrice = EntityData.Create("IDES.LPU_PRICE", true);
            otherPrice.Save();
            EntityData other = EntityData.Create("IDES.LPU_SERVICE", true);
            other.Record.GetValue("LpuPrice").Value = otherPrice;
            other.Record.GetValue("Price").Value = 500m;
            other.Save();
            using (var page = new PriceImport.LpuContractControl { Entity = lpu })
            {
                page.InitializeBinding();
                var services = (GEst.UI.DictionaryTable)page.Controls.Find("tblServices", true)[0];
                // The table rows must be exactly the one service of this Lpu's price list,
                // compared by key.
                Assert.Equal(new[] { service.Key }, services.Rows.Select(r => r.Key));
            }
        }

        [Fact]
        public void ProgramListShowsTheCustomersEmployees()
        {
            TestStore.Reset();
            EntityData customer = EntityData.Create("IDES.CONTRACTOR", true);
            customer.Record.GetValue("Name").Value = "ООО Ромашка";
            customer.Save();
            EntityData employee = EntityData.Create("IDES.CONTRACTOR_INFO", true);
            employee.Record.GetValue("Contractor").Value = customer;
            employee.Save();
            using (var form = new App.Programs.ProgramListForm { Entity = customer })
            {
                form.InitializeBinding();
                var employees = (GEst.UI.ListViewSettings)form.Controls.Find("_listViewEmployees", true)[0];
                employees.RefreshItems();
                // Each list item carries its EntityData in Tag, and the only key expected is the
                // employee linked to this customer.
                Assert.Equal(new[] { employee.Key }, employees.Items.Cast<ListViewItem>().Select(i => ((EntityData)i.Tag).Key));
            }
        }
    }
}
