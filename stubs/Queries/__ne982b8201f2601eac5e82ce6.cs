// Stand-in for the vendor framework's command options (an obfuscated namespace): the filter and
// isolation level of a query.
using System;
using System.Data;

namespace __ne982b8201f2601eac5e82ce6
{
    [Serializable]
    public partial class CommandOptions
    {
        /// <summary>The condition (an attribute expression or criteria) that a row must meet.</summary>
        public GEst.Expression.Lexem Filter { get; set; }

        /// <summary>The isolation level the query reads with; the stand-in's store reads the stored rows as they are.</summary>
        public IsolationLevel IsolationLevel { get; set; } = IsolationLevel.ReadCommitted;
    }
}
