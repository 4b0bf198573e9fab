using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ErrorFieldAccessor
    {
        /// <summary>The error's IsTaking flag.</summary>
        public static BoolValue GetValue(global::MedicalExpertiseErrorModels.MedicalExpertiseError error) => error.IsTaking();
    }
}
