using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ContainerRecords
    {
        /// <summary>The cases (SCHET_SLUCH) of the record.</summary>
        public static IEnumerable<EntityData> GetRecords(EntityData container) => ((Acts.EntityCollection)container.Record.GetValue(ContainerEntity.CaseRecordsLink.Name)).Items;
    }
}
