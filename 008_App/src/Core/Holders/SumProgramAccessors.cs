/*
 * Returns the contract program linked to a personal sum program by calling the program's
 * LinkedContractProgram.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class SumProgramAccessors
    {
        public static global::Insurance.ContractPrograms.ContractProgram GetContractProgram(global::PersonalSums.PersonalSumProgram program) => program.LinkedContractProgram();
    }
}
