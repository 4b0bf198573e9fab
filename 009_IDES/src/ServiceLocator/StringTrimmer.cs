using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class StringTrimmer
    {
        public static string Trim(string text, char[] characters) => text.Trim(characters);
    }
}
