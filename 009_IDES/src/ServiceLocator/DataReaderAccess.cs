using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class DataReaderAccess
    {
        public static bool Read(System.Data.IDataReader reader) => reader.Read();
    }
}
