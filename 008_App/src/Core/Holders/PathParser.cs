/*
 * Splits dotted text into names, checks that each one is an identifier, and builds a Path from the
 * checked names.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class PathParser
    {
        /// <summary>Reads an attribute path ("A.B.C"); a part that is not a name is a FormatException.</summary>
        public static global::GEst.Expression.Path Parse(string text)
        {
            // Null becomes the empty string, which splits into one empty name and fails; "a..b"
            // fails the same way on its empty middle part.
            string[] names = (text ?? "").Split('.');
            foreach (string name in names)
                if (!IsName(name))
                    throw new FormatException("Неверный путь до атрибута: " + text);
            return new global::GEst.Expression.Path(names);
        }

        internal static bool IsName(string name)
        {
            // A name must start with a letter or underscore and then hold only letters, digits or
            // underscores: "_a1" passes and "1a" fails.
            if (string.IsNullOrEmpty(name) || !(char.IsLetter(name[0]) || name[0] == '_'))
                return false;
            foreach (char c in name)
                if (!char.IsLetterOrDigit(c) && c != '_')
                    return false;
            return true;
        }
    }
}
