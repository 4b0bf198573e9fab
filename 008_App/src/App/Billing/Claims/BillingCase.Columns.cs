/*
 * Declares the column keys of a billing case: its dates, diagnosis, direction, doctor, nurse,
 * service, sums, sanctions, and links to the account, contract, policy and program. Each key is
 * public static readonly with no initializer, so only the type's static constructor can assign it
 * and no other code can reassign it. C# runs that constructor before any static member is first
 * used, so outside readers always see the keys already set.
 */
namespace App.Billing.Claims
{
    // The column keys that the class resolves in its static constructor.
    public partial class BillingCase
    {
        /// <summary>
        /// The keys are kept in ordinal order of their full field names, so schetActItemName comes
        /// before schetName and sumRestName before sumpName; insert new keys in place to keep that
        /// order.
        /// </summary>
        public static readonly Columns.ColumnKey comentslName;
        public static readonly Columns.ColumnKey contractProgramName;
        public static readonly Columns.ColumnKey contractSubjectLinkLpuContractName;
        public static readonly Columns.ColumnKey countName;
        public static readonly Columns.ColumnKey date1Name;
        public static readonly Columns.ColumnKey date2Name;
        public static readonly Columns.ColumnKey diagnName;
        public static readonly Columns.ColumnKey diagnosisName;
        public static readonly Columns.ColumnKey directionName;
        public static readonly Columns.ColumnKey directionNumberName;
        public static readonly Columns.ColumnKey doctorCodeName;
        public static readonly Columns.ColumnKey historyUsedSumName;
        public static readonly Columns.ColumnKey idCaseName;
        public static readonly Columns.ColumnKey itemRejectedByHandName;
        public static readonly Columns.ColumnKey lpuDoctorName;
        public static readonly Columns.ColumnKey lpuDogNumName;
        public static readonly Columns.ColumnKey lpuNurseName;
        public static readonly Columns.ColumnKey lpuServiceName;
        public static readonly Columns.ColumnKey lpuServiceNumberName;
        public static readonly Columns.ColumnKey medicalExpertiseItemsName;
        public static readonly Columns.ColumnKey medicalRequestItemName;
        public static readonly Columns.ColumnKey nHistoryName;
        public static readonly Columns.ColumnKey nurseCodeName;
        public static readonly Columns.ColumnKey oplataName;
        public static readonly Columns.ColumnKey personalContractName;
        public static readonly Columns.ColumnKey policyLinkContractProgramName;
        public static readonly Columns.ColumnKey policyRestName;
        public static readonly Columns.ColumnKey prvsName;
        public static readonly Columns.ColumnKey sankEkmpName;
        /// <summary>
        /// One sanction key each for Ekmp, Mee and Mek, read separately.
        /// </summary>
        public static readonly Columns.ColumnKey sankMeeName;
        public static readonly Columns.ColumnKey sankMekName;
        public static readonly Columns.ColumnKey schetActItemName;
        public static readonly Columns.ColumnKey schetName;
        public static readonly Columns.ColumnKey schetSluchDuplicateName;
        public static readonly Columns.ColumnKey schetSluchIdName;
        public static readonly Columns.ColumnKey schetSluchSumHistorysName;
        public static readonly Columns.ColumnKey schetZapName;
        public static readonly Columns.ColumnKey sumRestName;
        public static readonly Columns.ColumnKey sumpName;
        public static readonly Columns.ColumnKey sumvName;
        public static readonly Columns.ColumnKey usedSumName;
        public static readonly Columns.ColumnKey uslOkName;
        public static readonly Columns.ColumnKey v004SpecialityName;
        public static readonly Columns.ColumnKey warProgNumberName;
    }
}
