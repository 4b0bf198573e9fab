using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ph
    {
        /// <summary>Whether the reference points at an entity.</summary>
        public static bool bwd(VCLib.Common.EntityRef reference) => reference.Expression != null;
    }
}
