using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ec
    {
        public static void a01e65a06b9346869533655706bb90a2(VCLib.Common.Process process, string name, object value) => process[name] = value;

        public static void c2673ca36129430e809f6425decb5a65(VCLib.Common.Process process, string name, object value) => process[name] = value;
    }
}
