// Stand-in for the vendor framework's command options (members that the IDES services call): the
// isolation level under its other name, and the time a command may take.
using System.Data;

namespace __ne982b8201f2601eac5e82ce6
{
    public partial class CommandOptions
    {
        public IsolationLevel ISOLATION_LEVEL
        {
            get { return IsolationLevel; }
            set { IsolationLevel = value; }
        }

        /// <summary>The seconds a command may take; the stand-in's store answers at once.</summary>
        public int CommandTimeout { get; set; }

        /// <summary>How many levels of references a load brings along; the stand-in's store follows references when read.</summary>
        public int LoadDepth { get; set; }
    }
}
