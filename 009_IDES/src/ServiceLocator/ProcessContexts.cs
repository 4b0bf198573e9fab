using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessContexts
    {
        /// <summary>The entity the process runs on; a medical expertise as the package of its medical requests.</summary>
        public static EntityData GetContext(VCLib.Common.Process process)
        {
            EntityData entity = ProcessEntity.Get(process);
            return entity is MedicalExpertiseModels.MedicalExpertise2 && !entity.IsNew() ? entity.As<MedicalRequestProcesses.RequestPackage>() : entity;
        }
    }
}
