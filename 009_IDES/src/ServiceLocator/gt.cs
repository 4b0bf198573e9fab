using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class gt
    {
        /// <summary>What the reference holds.</summary>
        public static object bct(VCLib.Common.EntityRef reference) => reference.Expression;
    }
}
