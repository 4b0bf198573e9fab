using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ahm
    {
        public static int dle(List<__n311cf7ddb24ca552cab15fc6.AttributeKey> links) => links.Count;
    }
}
