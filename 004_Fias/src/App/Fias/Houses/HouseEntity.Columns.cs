/*
 * Declares twenty-four private static readonly column-name strings for HouseEntity. They run from
 * HouseId and HouseGuid through PostalCode, FiasCode, IfnsUl and their territorial forms, Okato,
 * Oktmo, UpdateDate, and the house, build and structure numbers with their statuses. They end with
 * AogUid, the start and end dates, StatStatus, Counter, CadNum, IsDelete, DivType and
 * NormDocument.
 */
namespace App.Fias.Houses
{
    /// <summary>The column names of the entity, set by its static constructor (the half of the class that declares them).</summary>
    public partial class HouseEntity
    {
        /// <summary>
        /// Readonly statics without initializers can be set only in a static constructor, and any
        /// left unassigned reads as null.
        /// </summary>
        private static readonly string HouseIdColumn;
        private static readonly string HouseGuidColumn;
        private static readonly string PostalCodeColumn;
        private static readonly string FiasCodeColumn;
        private static readonly string TerritorialFiasCodeColumn;
        private static readonly string IfnsUlColumn;
        private static readonly string TerritorialIfnsUlColumn;
        private static readonly string OkatoColumn;
        private static readonly string OktmoColumn;
        private static readonly string UpdateDateColumn;
        private static readonly string HouseNumColumn;
        private static readonly string EstateStatusColumn;
        private static readonly string BuildNumColumn;
        private static readonly string StrucNumColumn;
        private static readonly string StrStatusColumn;
        private static readonly string AogUidColumn;
        private static readonly string StartDateColumn;
        private static readonly string EndDateColumn;
        private static readonly string StatStatusColumn;
        private static readonly string CounterColumn;
        private static readonly string CadNumColumn;
        private static readonly string IsDeleteColumn;
        private static readonly string DivTypeColumn;
        private static readonly string NormDocumentColumn;
    }
}
