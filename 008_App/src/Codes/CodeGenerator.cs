/*
 * Gives each Guid a six-character code, a letter followed by five digits, counting up separately
 * on each thread.
 */
using System;
namespace Codes
{
    public  class CodeGenerator
    {
        /// <summary>
        /// Each thread has its own cache and counter, so the same Guid can get different codes on
        /// different threads.
        /// </summary>
        [ThreadStatic]
        public static System.Collections.Generic.SortedList<System.Guid, string> codeCache;
        [ThreadStatic]
        public static int nextIndex = 1;

        public static string GetCode(System.Guid id)
        {
            if (codeCache == null)
            {
                codeCache = new System.Collections.Generic.SortedList<System.Guid, string>();
                // The field initializer only takes effect on the first thread, so the counter is
                // reset here.
                nextIndex = 1;
            }
            if (codeCache.ContainsKey(id))
            {
                return codeCache[id];
            }
            var n = nextIndex++;
            var t = n.ToString();
            var p = 'A';
            // For n = 1234567 the leading "12" gives 12 + 65 = 77 = 'M' and the code becomes
            // "M34567". For n = 42 the result is "A00042".
            if (t.Length > 5)
            {
                p = (char)(int.Parse(t.Substring(0, t.Length - 5))+65);
                t = t.Substring(t.Length - 5); //last 5 chars
            }
            while (t.Length < 5) 
            { 
                t = string.Concat("0", t); 
            }
            var x = string.Concat(p.ToString(), t);
            codeCache.Add(id, x);
            return x;
        }
        public static string PadCode(string code)
        {
            return code.PadLeft(7, '0');
        }

        public static string ToHexCode(int value)
        {
            // For example, 255 gives "0000FF".
            return value.ToString("X").PadLeft(6, '0');
        }

    }
}
