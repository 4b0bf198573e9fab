using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class StringSubstring
    {
        public static string Substring(string text, int start, int length) => text.Substring(start, length);
    }
}
