using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class rq
    {
        /// <summary>The lock the movement-types holders share.</summary>
        public static object cbs() => new object();
    }
}
