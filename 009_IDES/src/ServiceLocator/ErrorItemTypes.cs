using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ErrorItemTypes
    {
        /// <summary>The expertise error that the item's error is.</summary>
        public static ExpertiseErrors.ExpertiseError GetErrorType(MedicalExpertiseErrorModels.MedicalExpertiseError error) => (ExpertiseErrors.ExpertiseError)EntityGraph.Reference(error, "ExpertiseError");
    }
}
