using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class rx
    {
        /// <summary>The value of the process's parameter, as a reference.</summary>
        public static VCLib.Common.EntityRef fb669872310341ed9b47d2422837a983(VCLib.Common.Process process, string name) => new VCLib.Common.EntityRef(process[name]);
    }
}
