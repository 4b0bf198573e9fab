/*
 * Checks that saving a contract program movement is refused when its initial and target programs
 * are the same stored program, and that LastError carries the ban's message.
 */
using System.Windows.Forms;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class ContractProgramMovementFormTests
    {
        [Fact]
        public void MovementFormRefusesAMoveIntoTheSameProgram()
        {
            TestStore.Reset();
            EntityData program = EntityData.Create("IDES.CONTRACT_PROGRAM", true);
            program.Save();
            var movement = (ContractProgramMovements.ContractProgramMovement)EntityData.Create("IDES.CONTRACT_PROGRAM_MOVEMENT", true);
            // Loading the saved program gives the typed ContractProgram entity that both setters
            // take.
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
