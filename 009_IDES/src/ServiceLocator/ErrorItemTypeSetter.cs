using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ErrorItemTypeSetter
    {
        public static void SetErrorType(MedicalExpertiseErrorModels.MedicalExpertiseError error, ExpertiseErrors.ExpertiseError type) => EntityGraph.SetReference(error, "ExpertiseError", type);
    }
}
