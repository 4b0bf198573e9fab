using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ExpressionParser
    {
        /// <summary>Reads a filter expression: the key of the expression that the text names.</summary>
        public static object Parse(object text) => new global::Columns.ColumnKey(Convert.ToString(text).Trim());
    }
}

namespace Core.Holders
{
    public static partial class ExpressionParser
    {
        /// <summary>Parses a filter expression; unbalanced brackets or quotes throw FormatException.</summary>
        public static object Parse(string text)
        {
            int depth = 0;
            bool quoted = false;
            foreach (char c in text ?? "")
            {
                if (c == '\'')
                    quoted = !quoted;
                else if (!quoted && c == '(')
                    depth++;
                else if (!quoted && c == ')' && --depth < 0)
                    break;
            }
            if (depth != 0 || quoted)
                throw new System.FormatException("Not a filter expression: " + text);
            return new global::GEst.Expression.Lexem(text);
        }
    }
}
