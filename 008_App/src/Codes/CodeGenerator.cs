using System;
namespace Codes
{
    public  class CodeGenerator
    {
        [ThreadStatic]
        public static System.Collections.Generic.SortedList<System.Guid, string> codeCache;
        [ThreadStatic]
        public static int nextIndex = 1;

        /// <summary>
        /// The same id always gets the same code on this thread. A new id takes the next number
        /// from a counter that is kept per thread and starts at 1.
        /// </summary>
        public static string GetCode(System.Guid id)
        {
            if (codeCache == null)
            {
                codeCache = new System.Collections.Generic.SortedList<System.Guid, string>();
                nextIndex = 1;
            }
            if (codeCache.ContainsKey(id))
            {
                return codeCache[id];
            }
            var n = nextIndex++;
            var t = n.ToString();
            var p = 'A';
            if (Core.Holders.vx.ac89787478ff48b0b7f15193aece4aca(t) > 5)
            {
                // 65 is the code of 'A', so a leading value of 0 keeps the prefix 'A'.
                p = (char)(Core.Holders.ars.gbs(Core.Holders.wa.eqo(t, 0, Core.Holders.vx.ac89787478ff48b0b7f15193aece4aca(t) - 5))+65);
                t = Core.Holders.pf.ecj(t, Core.Holders.vx.ac89787478ff48b0b7f15193aece4aca(t) - 5); //last 5 chars
            }
            while (Core.Holders.vx.ac89787478ff48b0b7f15193aece4aca(t) < 5) 
            { 
                t = Core.Holders.mw.dyl("0", t); 
            }
            var x = Core.Holders.mw.dyl(p.ToString(), t);
            codeCache.Add(id, x);
            return x;
        }
        public static string PadCode(string code)
        {
            return Core.Holders.art.gbu(code, 7, '0');
        }

        public static string ToHexCode(int value)
        {
            // "X" gives uppercase hex. Negative values come out as eight digits in two's
            // complement, for example -1 gives "FFFFFFFF".
            return Core.Holders.art.gbu(value.ToString("X"), 6, '0');
        }

    }
}
