/*
 * Declares forty private static readonly column-name strings for DeletedAddressObject, each in
 * camel case with a Key suffix. They follow AddressObject's PROP_ list name for name and in the
 * same order: aoGuidKey matches PROP_AOGUID, offNameKey matches PROP_OFFNAME, and normDocKey
 * matches PROP_NORMDOC. A column added to or removed from one list therefore has a counterpart at
 * the same position in the other.
 */
namespace Fias.Models
{
    /// <summary>The column names of the entity, set by its static constructor (the half of the class that declares them).</summary>
    public partial class DeletedAddressObject
    {
        /// <summary>
        /// Without initializers, these can be assigned only by a static constructor, which runs
        /// once before first use. Any key it skips reads as null.
        /// </summary>
        private static readonly string aoGuidKey;
        private static readonly string formalNameKey;
        private static readonly string regionCodeKey;
        private static readonly string autoCodeKey;
        private static readonly string areaCodeKey;
        private static readonly string cityCodeKey;
        private static readonly string ctarCodeKey;
        private static readonly string placeCodeKey;
        private static readonly string planCodeKey;
        private static readonly string streetCodeKey;
        private static readonly string extrCodeKey;
        private static readonly string sextCodeKey;
        private static readonly string offNameKey;
        private static readonly string postalCodeKey;
        private static readonly string ifnsFlKey;
        private static readonly string ifnsUlKey;
        private static readonly string terrIfnsFlKey;
        private static readonly string terrIfnsUlKey;
        private static readonly string okatoKey;
        private static readonly string oktmoKey;
        private static readonly string updateDateKey;
        private static readonly string shortNameKey;
        private static readonly string aoLevelKey;
        private static readonly string parentGuidKey;
        private static readonly string aoIdKey;
        private static readonly string prevIdKey;
        private static readonly string nextIdKey;
        private static readonly string codeKey;
        private static readonly string plainCodeKey;
        private static readonly string centStatusKey;
        private static readonly string operStatusKey;
        private static readonly string currStatusKey;
        private static readonly string startDateKey;
        private static readonly string endDateKey;
        private static readonly string cadNumKey;
        /// <summary>
        /// isDeleteKey corresponds to PROP_IsDelete, the only mixed-case name in AddressObject's
        /// list.
        /// </summary>
        private static readonly string isDeleteKey;
        private static readonly string actStatusKey;
        private static readonly string liveStatusKey;
        private static readonly string divTypeKey;
        private static readonly string normDocKey;
    }
}
