using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ConstantValues
    {
        public static object Create(object value) => value;
    }
}
