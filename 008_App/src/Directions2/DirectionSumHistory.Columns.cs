// Column keys of DirectionSumHistory that its static constructor fills (the class uses them; no file declared them).
namespace Directions2
{
    public partial class DirectionSumHistory
    {
        /// <summary>
        /// These static readonly keys have no initializer, so the language lets only a static
        /// constructor or initializer of this class assign them, and any read before that
        /// assignment gives null; there is one key per column of the sum history row, from its id
        /// through the used sum.
        /// </summary>
        public static readonly Columns.ColumnKey directionSumHistoryIdColumn;
        public static readonly Columns.ColumnKey sumColumn;
        public static readonly Columns.ColumnKey sumChangeColumn;
        public static readonly Columns.ColumnKey commonSumChangeColumn;
        public static readonly Columns.ColumnKey personalSumChangeColumn;
        public static readonly Columns.ColumnKey editDateTimeColumn;
        public static readonly Columns.ColumnKey directionColumn;
        public static readonly Columns.ColumnKey usersColumn;
        public static readonly Columns.ColumnKey contractProgramColumn;
        public static readonly Columns.ColumnKey policyLinkContractProgramColumn;
        public static readonly Columns.ColumnKey usedSumColumn;
    }
}
