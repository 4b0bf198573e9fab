using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class StringSearch
    {
        public static int IndexOfAny(string text, char[] characters, int start) => text.IndexOfAny(characters, start);
    }
}
