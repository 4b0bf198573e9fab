using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class CodeWriter
    {
        public static void Set(global::ActCatalog.CodeValue target, int value) => target.Value = value;
    }
}
