/*
 * Turns a value object into text, giving an empty string when the object or its inner value is
 * null.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class TextConverter
    {
        public static string ToText(DataValue value) => value == null || value.Value == null ? "" : value.ToString();
    }
}
