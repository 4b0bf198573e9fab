// DataLayer proxy TextComparer: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class TextComparer
    {
        public static bool Matches(string text, string name) => string.Equals(text, name, StringComparison.Ordinal);

        public static bool AreEqual(string a, string b) => string.Equals(a, b, StringComparison.Ordinal);
    }
}
