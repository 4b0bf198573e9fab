using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class CodeWriter
    {
        public static void SetValue(CodeValue target, int value) => target.Value = value;
    }
}
