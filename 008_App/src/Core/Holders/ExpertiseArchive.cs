/*
 * Returns the expertise's IsArchive flag as a BoolValue, read through its IsArchive method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ExpertiseArchive
    {
        public static BoolValue IsArchive(global::MedicalExpertiseModels.MedicalExpertise2 expertise) => expertise.IsArchive();
    }
}
