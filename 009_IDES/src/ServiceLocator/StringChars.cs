using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class StringChars
    {
        public static char GetChar(string text, int index) => text[index];
    }
}
