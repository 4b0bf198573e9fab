using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class TextValues
    {
        public static string GetText(DataValue value) => value == null || value.Value == null ? "" : value.ToString();
    }
}
