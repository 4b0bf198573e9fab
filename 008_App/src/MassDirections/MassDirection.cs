// Keys and values of MassDirection under the names the 009_IDES save hook uses.
namespace MassDirections
{
    public partial class MassDirection
    {
        public static readonly Columns.ColumnKey DirectionsColumn = new Columns.ColumnKey("Directions");
        /// <summary>Whether the referrals of the mass referral are to be executed (column "Execute").</summary>
        public static readonly Columns.ColumnKey ExecuteColumn = new Columns.ColumnKey("Execute");

        public Flags.BoolValue Execute => (Flags.BoolValue)Record.GetValue("Execute");

        /// <summary>The referrals of the mass referral.</summary>
        public Acts.EntityList Directions => GetDirections();

        [System.NonSerialized] private VCLib.Server.ColumnList columns;

        public VCLib.Server.ColumnList Columns { get => columns; set => columns = value; }
    }
}
