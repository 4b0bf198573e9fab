using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CaseRecordFields
    {
        /// <summary>The number of the case (IDCASE).</summary>
        public static DataValue GetNumberField(EntityData caseRecord) => caseRecord.Record.GetValue(CaseRecord.NumberLink.Name);
    }
}
