using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class MedicalDescriptionFilterFactory
    {
        /// <summary>The query that reads the IDES.MEDICAL_DESCRIPTION of the identity (Context.GetIdentity) again.</summary>
        public static QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.MEDICAL_DESCRIPTION", identity);
    }
}
