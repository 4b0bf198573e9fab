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
        private static EntityData Stored(string dataName, params object[] values)
        {
            EntityData entity = EntityData.Create(dataName, true);
            for (int i = 0; i < values.Length; i += 2)
                entity.Record.GetValue((string)values[i]).Value = values[i + 1];
            entity.Record.Store.Write(entity.Record);
            return entity;
        }

        [Fact]
        public void AnMeeReasonChosenOnACaseOfTheRequestWithholdsTheReasonsPercentOfTheCaseAmount()
        {
            TestClient.Start();
            EntityData request = Stored("IDES.MEDICAL_REQUEST", "Date", new DateTime(2026, 3, 1));
            EntityData schet = Stored("IDES.SCHET", "Status", 3);
            EntityData billed = Stored("IDES.SCHET_SLUCH", "Schet", schet, "SUMV", 12345.67m);
            EntityData violation = Stored("IDES.MEDICAL_REQUEST_ITEM", "MedicalRequest", request, "SchetSluch", billed);
            EntityData reason = Stored("IDES.F014_DENY_REASON", "Code", "5.1.1", "Naim", "Нарушение", "ChargeSize", 30m);

            var form = new ErrorDisplay.RequestItemsForm { Entity = request };
            form.InitializeBinding();
            var grid = ((VCLib.WinForms.Controls.RecordEditor)form.Controls.Find("recordEditor1", true).Single()).dbcGrid;
            Assert.Equal(1, grid.Items.Count);
            grid.Items[0].Selected = true;
            Assert.True(grid.RunCommand("MEE", reason));

            DataStore.Current = null;
            EntityData kept = EntityData.Load(violation.Definition, violation.Partition, violation.Key);
            Assert.Equal(3703.70m, Convert.ToDecimal(kept.Record.Get("MEEcost")));
            EntityData error = DataStore.Current.Select(EntityDefinition.Get("IDES.MEDICAL_ERROR"), r => true).Single();
            Assert.Equal(true, error.Record.Get("IsMainError"));
            Assert.Equal(reason.Key, ((ReferenceValue)error.Record.GetValue("DenyReason")).Entity.Key);
            Assert.Equal(request.Key, ((ReferenceValue)error.Record.GetValue("MedicalRequest")).Entity.Key);
        }
    }
}
