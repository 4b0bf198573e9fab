/*
 * Declares eighteen private static readonly strings for RoomRecord, the same count as DeletedRoom.
 * None has an initializer, so each stays null until a static constructor of the class assigns it,
 * and nothing else can change them afterwards.
 */
namespace Fias.Rooms
{
    /// <summary>The column names of the entity, set by its static constructor (the half of the class that declares them).</summary>
    public partial class RoomRecord
    {
        /// <summary>
        /// All of these are private, so only code inside RoomRecord reads them by these names.
        /// </summary>
        private static readonly string wz;
        private static readonly string fdc14512cc6f47728dccfeea5a2c060a;
        private static readonly string c03b43586a0640149cc939e0c73e9821;
        private static readonly string b2940a314e7940cd80ff0c1f97cbae31;
        private static readonly string xa;
        private static readonly string adc8061840be411eb1d0ae2d3d261af6;
        private static readonly string ec3317afecaa4680b942dfc513e44505;
        private static readonly string xb;
        private static readonly string xc;
        private static readonly string xd;
        private static readonly string xe;
        private static readonly string ae93672454bf4f64b6b7c74f6c8d81d4;
        private static readonly string xf;
        private static readonly string xg;
        private static readonly string d8f77f89641d4d27a06d98dd762f1610;
        private static readonly string xh;
        private static readonly string ee5dd0e49ded4899838427aed7b0759e;
        private static readonly string xi;
    }
}
