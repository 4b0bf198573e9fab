using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class TextTools
    {
        /// <summary>The last count characters of the text (all of it when shorter).</summary>
        public static string Right(string text, int count) => text.Length <= count ? text : text.Substring(text.Length - count);
    }
}
