using System;
using System.Collections.Generic;

namespace Restrictions
{
    public partial class ExceptionRuleCache
    {
        private static ExceptionRuleCache instance;

        /// <summary>The cache of the exception rules (made at first use).</summary>
        public static ExceptionRuleCache Instance => instance ?? (instance = new ExceptionRuleCache());
    }
}

namespace Restrictions
{
    public partial class ExceptionRuleCache
    {
        /// <summary>The exceptions by the Guid of their key.</summary>
        private Dictionary<Guid, __nf5f300cc95dad94d0c48134e.__n1974ea27596bcc4b5b43bed7> ruleByKey;

        /// <summary>The load option the constructor gives the holder.</summary>
        private int b0de1d4079674fa09ed6c7f5faa56682;

        /// <summary>The holder itself; setting it makes the holder the program's (Exceptions).</summary>
        private ExceptionRuleCache ajl
        {
            get { return Exceptions; }
            set { Exceptions = value; }
        }

        /// <summary>The exception holder of the program (the one its module made last).</summary>
        public static ExceptionRuleCache Exceptions { get; private set; }
    }
}
