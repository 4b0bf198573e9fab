using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class TextComparer
    {
        public static int Compare(string a, string b, bool ignoreCase) => string.Compare(a, b, ignoreCase);
    }
}
