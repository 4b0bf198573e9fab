/*
 * Returns the contract program of a baseline examination through GetContractProgram, the same call
 * that ProgramReader.GetContractProgram makes.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ProgramOfAccessor
    {
        public static global::Insurance.ContractPrograms.ContractProgram Get(global::App.Examinations.BaselineExamination entity) => entity.GetContractProgram();
    }
}
