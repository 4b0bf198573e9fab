using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class cb
    {
        public static bool cea7badfff7b4f11a5a2a8325ca7de69(string a, string b) => string.Equals(a, b);
    }
}
