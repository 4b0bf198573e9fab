/*
 * Two setters store an integer in a code value's Value. Set names ActCatalog.CodeValue outright,
 * while SetValue names CodeValue as the using directives above resolve it. Both assign the integer
 * unchanged.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;
using System.Linq;

namespace Core.Holders
{
    public static partial class CodeWriter
    {
        public static void Set(global::ActCatalog.CodeValue target, int value) => target.Value = value;
    }
}

namespace Core.Holders
{
    public static partial class CodeWriter
    {
        public static void SetValue(CodeValue target, int value) => target.Value = value;
    }
}
