/*
 * Declares seven static column keys of PersonalContract with no initializers, so only a static
 * constructor of the class can assign them.
 */
namespace PersonalContracts
{
    // The column keys that the class resolves in its static constructor.
    public partial class PersonalContract
    {
        /// <summary>
        /// Like the six keys after it, this field is readonly, so it cannot change after type
        /// setup.
        /// </summary>
        public static readonly Columns.ColumnKey costKey;
        public static readonly Columns.ColumnKey insuredPremiumKey;
        public static readonly Columns.ColumnKey insuredSumKey;
        public static readonly Columns.ColumnKey tariffPercentKey;
        public static readonly Columns.ColumnKey policyKey;
        public static readonly Columns.ColumnKey insuranceCompanyKey;
        public static readonly Columns.ColumnKey caseAccountKey;
    }
}
