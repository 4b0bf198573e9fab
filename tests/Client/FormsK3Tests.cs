using System.Windows.Forms;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class FormsK3Tests
    {
        [Fact]
        public void LpuDoctorFormSavesTheDoctorTypedIn()
        {
            TestStore.Reset();
            EntityData doctor = EntityData.Create("IDES.LPU_DOCTOR", true);
            using (var form = new LpuDoctorForms.LpuDoctorForm { Entity = doctor })
            {
                form.InitializeBinding();
                form.Controls.Find("CodeDbcTextBox", true)[0].Text = "D-17";
                form.Controls.Find("LastNameDbcTextBox", true)[0].Text = "Ivanov";
                Assert.True(form.SaveEntity(true), form.LastError);
            }
            DataStore.Current = null;
            EntityData stored = EntityData.Load(doctor.Definition, doctor.Partition, doctor.Key);
            Assert.Equal("D-17", stored.Record.GetValue("Code").Value);
            Assert.Equal("Ivanov", stored.Record.GetValue("LastName").Value);
        }

        [Fact]
        public void ExceptionConditionsFilterTheExceptionsEntityOrSchetCases()
        {
            TestStore.Reset();
            EntityData exception = EntityData.Create("IDES.EXCEPTION", true);
            using (var form = new ExceptionConditions.ExceptionConditionForm { Entity = exception })
            {
                form.InitializeBinding();
                var editor = (GEst.UI.ConditionExpressionEditor)form.Controls.Find("ConditionFilterEditor", true)[0];
                Assert.Equal("IDES.SCHET_SLUCH", editor.DefaultFilterValue);
                exception.Record.GetValue("EntityString").Value = "IDES.POLICY";
                form.InitControls();
                Assert.Equal("IDES.POLICY", editor.DefaultFilterValue);
            }
        }
    }
}
