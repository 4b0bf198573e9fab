using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ContainerFields
    {
        /// <summary>The number of the record (N_ZAP).</summary>
        public static DataValue GetNumberField(EntityData container) => container.Record.GetValue(ContainerEntity.NumberLink.Name);
    }
}
