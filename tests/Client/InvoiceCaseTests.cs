/*
 * Walks the insured's case form from a found insured to one of its directions. The insured, policy
 * and direction are written straight to the current store before the form is bound and shown.
 * Selecting the policy fills its document fields and enables editing. Validating the tax box for
 * the selected direction then gives that direction a case tax.
 */
using System.Linq;
using System.Windows.Forms;
using GEst.UI;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class InvoiceCaseTests
    {
        [Fact]
        public void TheInsuredsCaseFormShowsTheChosenPolicysDocumentAndGivesADirectionItsCaseTax()
        {
            TestClient.StartModules();
            EntityData insured = EntityData.Create("IDES.INSURED", true);
            insured.Record.Set("LastName", "Петров");
            insured.Record.Set("FirstName", "Иван");
            DataStore.Current.Write(insured.Record);
            EntityData policy = EntityData.Create("IDES.POLICY", true);
            policy.Record.Set("Number", "17");
            policy.Record.Set("DocumentSeries", "45 01");
            policy.Record.GetValue("Insured").Value = insured;
            DataStore.Current.Write(policy.Record);
            EntityData direction = EntityData.Create("IDES.DIRECTION", true);
            direction.Record.Set("Summa", 250m);
            direction.Record.GetValue("Policy").Value = policy;
            DataStore.Current.Write(direction.Record);

            Billing.Forms.InvoiceCaseForm form = new Billing.Forms.InvoiceCaseForm { Entity = insured };
            // The search found the insured by the policy's number.
            form.Controls.Find("txtFamily", true).Single().Text = "17";
            // Binding and showing happen only after the search text is in place.
            form.InitializeBinding();
            form.Show();
            DbcListView2 policies = (DbcListView2)form.Controls.Find("policiesList", true).Single();
            policies.Items[0].Selected = true;
            Assert.Equal("45 01", form.Controls.Find("SeriesBox", true).Single().Text);
            Assert.True(form.Controls.Find("editButton", true).Single().Enabled);

            DbcListView2 directions = (DbcListView2)form.Controls.Find("gridSignedPersons", true).Single();
            Assert.Single(directions.Items.Cast<ListViewItem>());
            directions.Items[0].Selected = true;
            EntityData row = directions.SelectedEntity;
            Control tax = form.Controls.Find("taxBox", true).Single();
            // OnValidated is protected on Control, so it is raised by reflection, the way leaving
            // the box would raise it.
            typeof(Control).GetMethod("OnValidated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(tax, new object[] { System.EventArgs.Empty });
            // The tax is reached through the direction row's SchetSluchTax reference. Its TaxSum
            // of 250 matches the direction's stored Summa of 250, and the box shows it without
            // decimals.
            EntityData sluchTax = ((ReferenceValue)row.Record.GetValue("SchetSluchTax")).Entity;
            Assert.Equal(250m, System.Convert.ToDecimal(sluchTax.Record.Get("TaxSum")));
            Assert.Equal("250", tax.Text);
            form.Close();
        }
    }
}
