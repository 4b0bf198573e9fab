using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class dx
    {
        public static decimal avp(decimal a, decimal b) => a / b;

        public static decimal e1ce7a1b3542473cb5c182019209f716(decimal a, decimal b) => a * b;

        public static decimal fece4656f8894403972918faa4d5b4a3(decimal a, decimal b) => a - b;
    }
}
