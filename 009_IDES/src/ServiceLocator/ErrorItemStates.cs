using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ErrorItemStates
    {
        /// <summary>Whether the error is taken into the expertise (IsTaking).</summary>
        public static DataValue GetState(MedicalExpertiseErrorModels.MedicalExpertiseError error) => error.IsTaking();
    }
}
