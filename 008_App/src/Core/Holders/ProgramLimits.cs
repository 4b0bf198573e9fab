/*
 * Returns a contract program's SumRest, or null when the program itself is null, because the
 * access is null-conditional.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ProgramLimits
    {
        public static SumRestModels.SumRest GetLimit(global::Insurance.ContractPrograms.ContractProgram program) => program?.SumRest;
    }
}
