/*
 * Declares twenty-three private static readonly column-name strings for DeletedStead, each
 * prefixed aj. They run from STEADGUID, NUMBER, REGIONCODE and POSTALCODE through the IFNS fields,
 * OKATO, OKTMO, UPDATEDATE, PARENTGUID, STEADID, PREVID, NEXTID and OPERSTATUS, to the dates,
 * CADNUM, IsDelete, LIVESTATUS, DIVTYPE and NORMDOC.
 */
namespace Fias.DeletedSteads
{
    /// <summary>The column names of the entity, set by its static constructor (the half of the class that declares them).</summary>
    public partial class DeletedStead
    {
        /// <summary>
        /// Names such as ajREGIONCODE, ajPOSTALCODE and ajIsDelete repeat in DeletedRoom. Because
        /// they are private statics of separate classes, they do not clash.
        /// </summary>
        private static readonly string ajSTEADGUID;
        private static readonly string ajNUMBER;
        private static readonly string ajREGIONCODE;
        private static readonly string ajPOSTALCODE;
        private static readonly string ajIFNSFL;
        private static readonly string ajTERRIFNSFL;
        private static readonly string ajIFNSUL;
        private static readonly string ajTERRIFNSUL;
        private static readonly string ajOKATO;
        private static readonly string ajOKTMO;
        private static readonly string ajUPDATEDATE;
        private static readonly string ajPARENTGUID;
        private static readonly string ajSTEADID;
        private static readonly string ajPREVID;
        private static readonly string ajNEXTID;
        private static readonly string ajOPERSTATUS;
        private static readonly string ajSTARTDATE;
        private static readonly string ajENDDATE;
        private static readonly string ajCADNUM;
        private static readonly string ajIsDelete;
        private static readonly string ajLIVESTATUS;
        private static readonly string ajDIVTYPE;
        private static readonly string ajNORMDOC;
    }
}
