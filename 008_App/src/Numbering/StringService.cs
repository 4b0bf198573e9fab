using System;

namespace Numbering
{
    /// <summary>Checks of the strings that the numbering splits and formats.</summary>
    public static class StringService
    {
        /// <summary>Checks that the string is there to be scanned; a null string throws.</summary>
        public static void EnsureStringLength(string str)
        {
            if (str == null)
                throw new ArgumentNullException("str");
        }
    }
}
