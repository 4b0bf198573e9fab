using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ParameterDirectionSetter
    {
        public static void SetDirection(System.Data.IDataParameter parameter, System.Data.ParameterDirection direction) => parameter.Direction = direction;
    }
}
