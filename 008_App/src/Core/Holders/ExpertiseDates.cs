/*
 * Returns the expertise's date as a DateValue, taken from its ExpertiseDate method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ExpertiseDates
    {
        public static DateValue GetExpertiseDate(global::MedicalExpertiseModels.MedicalExpertise2 expertise) => expertise.ExpertiseDate();
    }
}
