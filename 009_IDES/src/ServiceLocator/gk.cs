using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class gk
    {
        public static double f777ba2aa4744be7b71845f3ef8e84ce(decimal value) => (double)value;
    }
}
