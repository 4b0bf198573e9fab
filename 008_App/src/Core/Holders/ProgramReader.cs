/*
 * Reads the contract program of a baseline examination through its GetContractProgram method, the
 * same call that ProgramOfAccessor.Get makes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ProgramReader
    {
        public static global::Insurance.ContractPrograms.ContractProgram GetContractProgram(App.Examinations.BaselineExamination entity) => entity.GetContractProgram();
    }
}
