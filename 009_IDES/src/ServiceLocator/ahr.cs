using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ahr
    {
        public static int c015262843424b099b0f27e836654645(GEst.Expression.Path path) => path.Names.Length;
    }
}
