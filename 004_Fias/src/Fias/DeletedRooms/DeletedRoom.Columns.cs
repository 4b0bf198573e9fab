/*
 * Declares eighteen private static readonly column-name strings for DeletedRoom, each prefixed aj.
 * They cover RoomID, RoomGUID, REGIONCODE, the flat and room numbers and types, POSTALCODE,
 * UPDATEDATE, PREVID, NEXTID, StartDate, EndDate, CadNum, IsDelete, LiveStatus, HouseGUID and
 * Normdoc.
 */
namespace Fias.DeletedRooms
{
    /// <summary>The column names of the entity, set by its static constructor (the half of the class that declares them).</summary>
    public partial class DeletedRoom
    {
        /// <summary>
        /// Each stays null until the static constructor assigns it.
        /// </summary>
        private static readonly string ajRoomID;
        private static readonly string ajRoomGUID;
        private static readonly string ajREGIONCODE;
        private static readonly string ajFLATNUMBER;
        private static readonly string ajFLATTYPE;
        private static readonly string ajROOMNUMBER;
        private static readonly string ajROOMTYPE;
        private static readonly string ajPOSTALCODE;
        private static readonly string ajUPDATEDATE;
        private static readonly string ajPREVID;
        private static readonly string ajNEXTID;
        private static readonly string ajStartDate;
        private static readonly string ajEndDate;
        private static readonly string ajCadNum;
        private static readonly string ajIsDelete;
        private static readonly string ajLiveStatus;
        private static readonly string ajHouseGUID;
        private static readonly string ajNormdoc;
    }
}
