using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class DataRecordAccess
    {
        public static string GetString(System.Data.IDataRecord record, int index) => record.GetString(index);
    }
}
