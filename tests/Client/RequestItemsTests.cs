/*
 * Tests the card of a medical request, whose record editor lists the request's cases and offers
 * case commands on its tool bar. Stored writes rows from name and value pairs.
 * CaseCommandsOfARequestsCard opens a one-case request as the module does and selects the case.
 * Each test runs one command and checks the store or the forms opened after it, finding an opened
 * form as the last entry of the static OpenedForms list.
 */
using System;
using System.Linq;
using Definitions;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class RequestItemsTests
    {
        /// <summary>
        /// Values come in name and value pairs, so an odd count makes values[i + 1] run past the
        /// end; the row is written through its own record's store.
        /// </summary>
        private static EntityData Stored(string dataName, params object[] values)
        {
            EntityData entity = EntityData.Create(dataName, true);
            for (int i = 0; i < values.Length; i += 2)
                entity.Record.GetValue((string)values[i]).Value = values[i + 1];
            entity.Record.Store.Write(entity.Record);
            return entity;
        }

        /// <summary>
        /// Walks the control tree depth first, each control before its children, so nested buttons
        /// are found too.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<System.Windows.Forms.Control> Descendants(System.Windows.Forms.Control control) =>
            control.Controls.Cast<System.Windows.Forms.Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        [Fact]
        public void RefreshOnARequestOpenedFromTheRequestsListReloadsItAndStopsAtItsDistrictsProcedure()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            // The district's code 77 is the part expected in the refresh error's message.
            EntityData lpu = Stored("IDES.LPU", "Code", "101", "Rajon", Stored("IDES.RAJON", "Code", "77"));
            EntityData request = Stored("IDES.MEDICAL_REQUEST", "Number", 7L, "Lpu", lpu);
            EntityData item = Stored("IDES.MEDICAL_REQUEST_ITEM", "MedicalRequest", request, "SchetSluch", Stored("IDES.SCHET_SLUCH", "IDCASE", 501L));
            // Two errors and one subitem on the case give the 2 and the 1 of the grid's row.
            Stored("IDES.MEDICAL_ERROR", "MedicalRequestItem", item);
            Stored("IDES.MEDICAL_ERROR", "MedicalRequestItem", item);
            Stored("IDES.MEDICAL_REQEST_SUBITEM", "MedicalRequestItem", item);

            ((System.Windows.Forms.ToolStripMenuItem)window.MainMenuStrip.Items["MedicalExpertiseClientModule"]).DropDownItems.OfType<System.Windows.Forms.ToolStripMenuItem>().First(i => i.Text == "Заявки").PerformClick();
            var list = (VCLib.Client.ListForm)VCLib.Client.ClientApplication.OpenedForms.Last();
            // The list is not shown, so its grid gets a BindingContext to make rows, and row 0 is
            // made current for OpenRow.
            list.Grid.BindingContext = new System.Windows.Forms.BindingContext();
            list.Grid.CurrentCell = list.Grid.Rows[0].Cells[0];
            var form = Assert.IsType<ErrorDisplay.RequestItemsForm>(list.OpenRow());
            form.Show();
            // The case's code, then the number of its errors and of its services.
            var grid = ((VCLib.WinForms.Controls.RecordEditor)form.Controls.Find("recordEditor1", true).Single()).dbcGrid;
            Assert.Equal(new[] { "501", "2", "1" }, grid.Items[0].SubItems.Cast<System.Windows.Forms.ListViewItem.ListViewSubItem>().Select(c => c.Text));

            var refresh = Descendants(form).OfType<System.Windows.Forms.Button>().Single(b => b.Text == "Обновить");
            // Refresh reloads the request and stops with a NotSupportedException whose message
            // carries 77Request.
            Assert.Contains("77Request", Assert.Throws<NotSupportedException>(() => refresh.PerformClick()).Message);
            form.Close();
        }

        [Fact]
        public void AnMeeReasonChosenOnACaseOfTheRequestWithholdsTheReasonsPercentOfTheCaseAmount()
        {
            TestClient.Start();
            EntityData request = Stored("IDES.MEDICAL_REQUEST", "Date", new DateTime(2026, 3, 1));
            EntityData schet = Stored("IDES.SCHET", "Status", 3);
            EntityData billed = Stored("IDES.SCHET_SLUCH", "Schet", schet, "SUMV", 12345.67m);
            EntityData violation = Stored("IDES.MEDICAL_REQUEST_ITEM", "MedicalRequest", request, "SchetSluch", billed);
            // The reason's ChargeSize of 30 is the percent withheld.
            EntityData reason = Stored("IDES.F014_DENY_REASON", "Code", "5.1.1", "Naim", "Нарушение", "ChargeSize", 30m);

            var form = new ErrorDisplay.RequestItemsForm { Entity = request };
            form.InitializeBinding();
            var grid = ((VCLib.WinForms.Controls.RecordEditor)form.Controls.Find("recordEditor1", true).Single()).dbcGrid;
            Assert.Equal(1, grid.Items.Count);
            grid.Items[0].Selected = true;
            // RunCommand takes the chosen reason as its argument and returns true once the command
            // has run on the selected case.
            Assert.True(grid.RunCommand("MEE", reason));

            DataStore.Current = null;
            EntityData kept = EntityData.Load(violation.Definition, violation.Partition, violation.Key);
            // 30 percent of 12345.67 is 3703.701, stored as 3703.70, so the withheld sum is kept
            // at two decimals.
            Assert.Equal(3703.70m, Convert.ToDecimal(kept.Record.Get("MEEcost")));
            // Single proves that the command stored exactly one error, which is marked as main and
            // points at the reason and the request.
            EntityData error = DataStore.Current.Select(EntityDefinition.Get("IDES.MEDICAL_ERROR"), r => true).Single();
            Assert.Equal(true, error.Record.Get("IsMainError"));
            Assert.Equal(reason.Key, ((ReferenceValue)error.Record.GetValue("DenyReason")).Entity.Key);
            Assert.Equal(request.Key, ((ReferenceValue)error.Record.GetValue("MedicalRequest")).Entity.Key);
        }

        /// <summary>The tool bar of the case grid of a request's card, the request of one case (with its errors) opened as the module opens it and its case chosen.</summary>
        private static System.Windows.Forms.ToolStrip CaseCommandsOfARequestsCard(int errors = 0)
        {
            TestClient.Start();
            EntityData request = Stored("IDES.MEDICAL_REQUEST", "Number", 8L);
            EntityData item = Stored("IDES.MEDICAL_REQUEST_ITEM", "MedicalRequest", request, "SchetSluch", Stored("IDES.SCHET_SLUCH", "IDCASE", 502L));
            // Each requested error is stored on the one case, so callers choose how many errors
            // the command finds.
            for (int i = 0; i < errors; i++)
                Stored("IDES.MEDICAL_ERROR", "MedicalRequestItem", item);
            var form = Assert.IsType<ErrorDisplay.RequestItemsForm>(VCLib.Client.ClientApplication.OpenForm(request));
            form.Show();
            var editor = (VCLib.WinForms.Controls.RecordEditor)form.Controls.Find("recordEditor1", true).Single();
            // The case row is selected so the tool bar's case commands apply to it.
            editor.dbcGrid.Items[0].Selected = true;
            return editor.Controls.OfType<System.Windows.Forms.ToolStrip>().Single();
        }

        [Fact]
        public void ACaseChosenInTheRequestsCardShowsTheModulesCommandsAndItsDescriptionOpensTheDescriptionForm()
        {
            var tools = CaseCommandsOfARequestsCard();
            Assert.Contains("Описание нарушения", tools.Items.Cast<System.Windows.Forms.ToolStripItem>().Select(i => i.Text));
            Assert.Contains("Открыть карту", tools.Items.Cast<System.Windows.Forms.ToolStripItem>().Select(i => i.Text));
            // Items are reached by Name, which need not match the caption checked above.
            tools.Items["WriteDescription"].PerformClick();
            Assert.IsType<Treatment.MedicalDescription.MedicalDescriptionForm>(VCLib.Client.ClientApplication.OpenedForms.Last());
        }

        [Fact]
        public void CostCorrectionOnACaseOfTheRequestsCardOpensTheCostCorrectionFormThatSavesWithTheAmountsLeftEmpty()
        {
            CaseCommandsOfARequestsCard().Items["COST_CORRECT"].PerformClick();
            var form = Assert.IsType<Treatment.ManualAdjustment.ManualAdjustmentForm>(VCLib.Client.ClientApplication.OpenedForms.Last());
            // Amounts left empty count as zero.
            Assert.True(form.SaveEntity(false), form.LastError);
        }

        [Fact]
        public void NoViolationsOnACaseOfTheRequestsCardDeletesTheCasesErrorsFromTheStore()
        {
            // Two errors are stored first, so an empty result shows that the command deleted them,
            // not that none existed.
            CaseCommandsOfARequestsCard(2).Items["DeleteErrors"].PerformClick();
            DataStore.Current = null;
            Assert.Empty(DataStore.Current.Select(EntityDefinition.Get("IDES.MEDICAL_ERROR"), r => true));
        }
    }
}
