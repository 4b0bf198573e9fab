using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class gi
    {
        public static decimal eaf4ef10ebc0410c955d4a15840420da(decimal value, int decimals) => Math.Round(value, decimals);
    }
}
