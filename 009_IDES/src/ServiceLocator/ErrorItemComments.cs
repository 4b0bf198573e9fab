using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ErrorItemComments
    {
        /// <summary>The error's description (Descr).</summary>
        public static DataValue GetComment(MedicalExpertiseErrorModels.MedicalExpertiseError error) => error.Description();
    }
}
