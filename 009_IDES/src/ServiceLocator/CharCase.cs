using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CharCase
    {
        public static char ToUpper(char c) => char.ToUpper(c);
    }
}
