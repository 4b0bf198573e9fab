using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class TotalCountField
    {
        public static DataValue Get(MedicalActSums.MedicalActSum total) => total.Record.GetValue("ItemsCount");
    }
}
