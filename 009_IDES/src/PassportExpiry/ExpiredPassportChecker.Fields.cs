using System;
using System.Collections.Generic;

namespace PassportExpiry
{
    public partial class ExpiredPassportChecker
    {
        /// <summary>The holder the server made last.</summary>
        public static ExpiredPassportChecker Instance;

        /// <summary>The time (UTC) the file of invalid passports was last written when it was read; MinValue before the first read.</summary>
        public DateTime FileLastChange;

        /// <summary>The items to fill (series to numbers), emptied first where clear is true.</summary>
        private IDictionary<int, HashSet<int>> _OpenDictionary(Dictionary<string, object> parameters, bool clear)
        {
            if (clear)
                innerHashtable.Clear();
            return innerHashtable;
        }
    }
}
