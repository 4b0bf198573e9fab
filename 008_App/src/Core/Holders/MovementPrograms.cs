/*
 * Gives the contract programs that a contract program movement moves from and to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class MovementPrograms
    {
        /// <summary>
        /// The program the movement starts from.
        /// </summary>
        public static global::Insurance.ContractPrograms.ContractProgram GetInitial(global::ContractProgramMovements.ContractProgramMovement movement) => movement.InitialContractProgram();

        /// <summary>
        /// The program the movement leads to.
        /// </summary>
        public static global::Insurance.ContractPrograms.ContractProgram GetTarget(global::ContractProgramMovements.ContractProgramMovement movement) => movement.TargetContractProgram();
    }
}
