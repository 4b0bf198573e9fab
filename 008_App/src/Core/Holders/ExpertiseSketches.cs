/*
 * Returns the EntityList of sketches that the expertise's Sketches method provides.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ExpertiseSketches
    {
        public static global::Acts.EntityList GetSketches(global::MedicalExpertiseModels.MedicalExpertise2 expertise) => expertise.Sketches();
    }
}
