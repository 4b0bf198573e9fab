using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class LexemeParser
    {
        /// <summary>Reads an expression: an attribute path gives its column key, anything else a lexem of the text.</summary>
        public static object Parse(string text)
        {
            string trimmed = (text ?? "").Trim();
            foreach (string name in trimmed.Split('.'))
                if (!PathParser.IsName(name))
                    return new global::GEst.Expression.Lexem(trimmed);
            return new global::Columns.ColumnKey(trimmed);
        }
    }
}
