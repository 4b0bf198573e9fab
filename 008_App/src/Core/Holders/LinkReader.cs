/*
 * Gets the LPU contract subject link of a baseline examination by delegating to the examination's
 * GetContractSubjectLinkLpuContract method, with no checks added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class LinkReader
    {
        public static ContractSubjectLinks.ContractSubjectLinkLpuContract GetContractSubjectLinkLpuContract(App.Examinations.BaselineExamination entity) => entity.GetContractSubjectLinkLpuContract();
    }
}
