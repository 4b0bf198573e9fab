/*
 * Declares forty private static readonly strings, each named PROP_ followed by a column name. The
 * list runs from AOGUID and FORMALNAME through REGIONCODE to SEXTCODE, OFFNAME, POSTALCODE, the
 * IFNS fields, OKATO, OKTMO, UPDATEDATE, SHORTNAME, AOLEVEL, PARENTGUID, AOID, PREVID, NEXTID,
 * CODE, PLAINCODE, the status fields, the dates and CADNUM, to DIVTYPE and NORMDOC.
 * DeletedAddressObject declares the same forty names, in the same order, as camel-case Key fields,
 * so the two lists line up one to one.
 */
namespace Fias
{
    /// <summary>The column names of the entity, set by its static constructor (the half of the class that declares them).</summary>
    public partial class AddressObject
    {
        /// <summary>
        /// Without initializers, only a static constructor can assign these fields, and it runs at
        /// most once per type. Any field it leaves alone stays null.
        /// </summary>
        private static readonly string PROP_AOGUID;
        private static readonly string PROP_FORMALNAME;
        private static readonly string PROP_REGIONCODE;
        private static readonly string PROP_AUTOCODE;
        private static readonly string PROP_AREACODE;
        private static readonly string PROP_CITYCODE;
        private static readonly string PROP_CTARCODE;
        private static readonly string PROP_PLACECODE;
        private static readonly string PROP_PLANCODE;
        private static readonly string PROP_STREETCODE;
        private static readonly string PROP_EXTRCODE;
        private static readonly string PROP_SEXTCODE;
        private static readonly string PROP_OFFNAME;
        private static readonly string PROP_POSTALCODE;
        private static readonly string PROP_IFNSFL;
        private static readonly string PROP_IFNSUL;
        private static readonly string PROP_TERRIFNSFL;
        private static readonly string PROP_TERRIFNSUL;
        private static readonly string PROP_OKATO;
        private static readonly string PROP_OKTMO;
        private static readonly string PROP_UPDATEDATE;
        private static readonly string PROP_SHORTNAME;
        private static readonly string PROP_AOLEVEL;
        private static readonly string PROP_PARENTGUID;
        private static readonly string PROP_AOID;
        private static readonly string PROP_PREVID;
        private static readonly string PROP_NEXTID;
        private static readonly string PROP_CODE;
        private static readonly string PROP_PLAINCODE;
        private static readonly string PROP_CENTSTATUS;
        private static readonly string PROP_OPERSTATUS;
        private static readonly string PROP_CURRSTATUS;
        private static readonly string PROP_STARTDATE;
        private static readonly string PROP_ENDDATE;
        private static readonly string PROP_CADNUM;
        /// <summary>
        /// PROP_IsDelete is the only mixed-case name in this list. The same spelling appears as
        /// ajIsDelete in DeletedRoom and DeletedStead.
        /// </summary>
        private static readonly string PROP_IsDelete;
        private static readonly string PROP_ACTSTATUS;
        private static readonly string PROP_LIVESTATUS;
        private static readonly string PROP_DIVTYPE;
        private static readonly string PROP_NORMDOC;
    }
}
