/*
 * Joins the given strings in order; null parts count as empty, but a null array throws.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class TextJoiner
    {
        public static string Concat(params string[] parts) => string.Concat(parts);
    }
}
