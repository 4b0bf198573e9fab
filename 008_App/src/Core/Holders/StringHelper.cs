using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class StringHelper
    {
        public static bool IsNullOrEmpty(string text) => string.IsNullOrEmpty(text);
    }
}
