/*
 * Returns the expertise's number as an IdValue, read through its Number method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ExpertiseNumbers
    {
        public static IdValue GetNumber(global::MedicalExpertiseModels.MedicalExpertise2 expertise) => expertise.Number();
    }
}
