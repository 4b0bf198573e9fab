using System.Windows.Forms;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class FormsK2Tests
    {
        [Fact]
        public void CityFormSavesTheCityTypedIn()
        {
            TestStore.Reset();
            EntityData city = EntityData.Create("IDES.CITY", true);
            using (var form = new CityForms.CityForm { Entity = city })
            {
                form.InitializeBinding();
                form.Controls.Find("NameTextBox", true)[0].Text = "Tver";
                form.Controls.Find("ZIPCodeTextBox", true)[0].Text = "170000";
                Assert.True(form.SaveEntity(true), form.LastError);
            }
            DataStore.Current = null;
            EntityData stored = EntityData.Load(city.Definition, city.Partition, city.Key);
            Assert.Equal("Tver", stored.Record.GetValue("Name").Value);
            Assert.Equal("170000", stored.Record.GetValue("ZIPCode").Value);
        }

        [Fact]
        public void MovementFormRefusesAMoveIntoTheSameProgram()
        {
            TestStore.Reset();
            EntityData program = EntityData.Create("IDES.CONTRACT_PROGRAM", true);
            program.Save();
            var movement = (ContractProgramMovements.ContractProgramMovement)EntityData.Create("IDES.CONTRACT_PROGRAM_MOVEMENT", true);
            var target = (Insurance.ContractPrograms.ContractProgram)EntityData.Load(program.Definition, program.Partition, program.Key);
            movement.SetInitialContractProgram(target);
            movement.SetTargetContractProgram(target);
            using (var form = new ContractProgramMovement.ContractProgramMovementForm { Entity = movement })
            {
                form.InitializeBinding();
                Assert.False(form.SaveEntity(true));
                Assert.Contains("Перемещение средств в одну и ту же программу запрещено", form.LastError);
            }
        }
    }
}
