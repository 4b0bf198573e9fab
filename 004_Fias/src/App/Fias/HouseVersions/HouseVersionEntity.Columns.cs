/*
 * Declares sixteen private static readonly column-name strings for HouseVersionEntity. They cover
 * the record and object ids, ObjectGuid, the house and additional numbers and types, OperTypeId,
 * the update, start and end dates, IsActual, IsActive and PostalCode.
 */
namespace App.Fias.HouseVersions
{
    /// <summary>The column names of the entity, set by its static constructor (the half of the class that declares them).</summary>
    public partial class HouseVersionEntity
    {
        /// <summary>
        /// None has an initializer, so each stays null until the static constructor assigns it.
        /// That constructor runs once, before the type is first used.
        /// </summary>
        private static readonly string RecordIdColumn;
        private static readonly string ObjectIdColumn;
        private static readonly string ObjectGuidColumn;
        private static readonly string HouseNumColumn;
        private static readonly string AddNum1Column;
        private static readonly string AddNum2Column;
        private static readonly string HouseTypeColumn;
        private static readonly string AddType1Column;
        private static readonly string AddType2Column;
        private static readonly string OperTypeIdColumn;
        private static readonly string UpdateDateColumn;
        private static readonly string StartDateColumn;
        private static readonly string EndDateColumn;
        private static readonly string IsActualColumn;
        private static readonly string IsActiveColumn;
        private static readonly string PostalCodeColumn;
    }
}
