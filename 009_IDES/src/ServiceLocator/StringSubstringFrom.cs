using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class StringSubstringFrom
    {
        public static string Substring(string text, int start) => text.Substring(start);
    }
}
