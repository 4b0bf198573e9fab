using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ParameterValues
    {
        public static object GetValue(System.Data.IDataParameter parameter) => parameter.Value;
    }
}
