/*
 * Data contracts for a batch of applications. IApplications pairs a transaction Guid with a list
 * of IApplication records, and each record holds dates, document fields and address parts such as
 * COUNTRY, CITY, STREET and ZIP. The Sex and PublicOfficial enums here type two of those fields.
 */
namespace IDES.Server.Services.Applications {

    public interface IApplication {
        System.DateTime DATE_B { get; set; }

        /// <summary>
        /// DATE_E is nullable, so a record can lack an end date, while DATE_B always holds a value.
        /// </summary>
        System.Nullable<System.DateTime> DATE_E { get; set; }

        string IM { get; set; }

        string FAM { get; set; }

        string OT { get; set; }

        System.DateTime BIRTHDAY { get; set; }

        Sex SEX { get; set; }

        string SNILS { get; set; }

        string INN { get; set; }

        int DOC_T { get; set; }

        string DOC_S { get; set; }

        string DOC_N { get; set; }

        /// <summary>
        /// Both document dates are nullable, unlike DOC_T, which is a plain int.
        /// </summary>
        System.Nullable<System.DateTime> DOC_DATE_B { get; set; }

        System.Nullable<System.DateTime> DOC_DATE_E { get; set; }

        string ISSUER { get; set; }

        string BIRTH_PLACE { get; set; }

        string OMS_POLICY { get; set; }

        string KORPUS { get; set; }

        string CEH { get; set; }

        int TAB { get; set; }

        string COUNTRY { get; set; }

        string REGION { get; set; }

        string CITY { get; set; }

        string NAS_P { get; set; }

        string STREET { get; set; }

        string STREET_TYPE { get; set; }

        string HOUSE { get; set; }

        string FLAT { get; set; }

        string ZIP { get; set; }

        string DMS_POLICY_CATEGORY { get; set; }

        string OKSM { get; set; }

        PublicOfficial PublicOfficial { get; set; }
    }

    public interface IApplications {
        System.Guid TransactionId { get; set; }

        System.Collections.Generic.List<IApplication> PolicyApplications { get; set; }
    }

    /// <summary>
    /// Values start at 0, so an unset PublicOfficial reads as RPDL.
    /// </summary>
    public enum PublicOfficial : int {
        
        RPDL = 0,
        
        IPDL = 1,
        
        MPDL = 2,
        
        PDL = 3,
    }
    
    /// <summary>
    /// No member is 0, so default(Sex) matches neither Man nor Woman.
    /// </summary>
    public enum Sex : int {
        
        Man = 1,
        
        Woman = 2,
    }
}
