using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class StringCase
    {
        public static string ToUpper(string text) => text.ToUpper();
        public static string ToLower(string text) => text.ToLower();
        /// <summary>The text in Unicode normalization form C.</summary>
        public static string Normalize(string text) => text.Normalize();
    }
}
