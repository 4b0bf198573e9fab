/*
 * Checks that saving the account-order form stores the typed total as the account's Amount, and
 * that total less the sums of its directions as Balance.
 */
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class AppFormsTests
    {
        [Fact]
        public void AccountOrderFormSaveLeavesTheSumLessItsDirectionsAsTheRemainder()
        {
            TestStore.Reset();
            EntityData account = EntityData.Create("IDES.ACCOUNT", true);
            account.Save();
            // Two directions of 300 and 200 on the account: with the total of 1000 typed below,
            // the expected Balance is 1000 − 500 = 500.
            foreach (decimal sum in new[] { 300m, 200m })
            {
                EntityData direction = EntityData.Create("IDES.DIRECTION", true);
                direction.Record.GetValue("Summa").Value = sum;
                direction.Record.GetValue("Account").Value = account.Key;
                DataStore.Current.Write(direction.Record);
            }
            using (var form = new App.Forms.AccountOrder.AccountOrderForm { Entity = account })
            {
                form.InitializeBinding();
                form.Controls.Find("TotalSumNumBox", true)[0].Text = "1000";
                Assert.True(form.SaveEntity(true), form.LastError);
            }
            // The store is reset and the account is loaded by definition, partition and key, so
            // the check reads the saved row.
            DataStore.Current = null;
            EntityData stored = EntityData.Load(account.Definition, account.Partition, account.Key);
            Assert.Equal(1000m, System.Convert.ToDecimal(stored.Record.GetValue("Amount").Value));
            Assert.Equal(500m, System.Convert.ToDecimal(stored.Record.GetValue("Balance").Value));
        }
    }
}
