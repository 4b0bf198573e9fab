using IDES.Entities;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace IDES.Server.Services.Applications.v1
{
    public interface IApplications
    {
        Guid TransactionId { get; set; }
        List<IApplication> PolicyApplications { get; set; }
    }

    [ServiceContract( Namespace = "http://IDES.Server.Services/Applications" )]
    public partial interface IApplicationsService
    {
        /// <summary>
        /// Declares ServiceFault as the typed fault this operation can return to clients, in
        /// addition to a normal Result.
        /// </summary>
        [FaultContract( typeof( ServiceFault ) )]
        [OperationContract]
        Result LoadApplications( Applications applications );
    }

    /// <summary>
    /// Member set of a v1 record; v1 Application implements every member. Declaration order here
    /// differs from the class (CEH comes before KORPUS), which has no effect on implementation.
    /// </summary>
    public interface IApplication
    {
        DateTime DATE_B { get; set; }
        DateTime? DATE_E { get; set; }
        string IM { get; set; }
        string FAM { get; set; }
        string OT { get; set; }
        DateTime BIRTHDAY { get; set; }
        Sex SEX { get; set; }
        string SNILS { get; set; }
        string INN { get; set; }
        int DOC_T { get; set; }
        string DOC_S { get; set; }
        string DOC_N { get; set; }
        DateTime? DOC_DATE_B { get; set; }
        DateTime? DOC_DATE_E { get; set; }
        string ISSUER { get; set; }
        string BIRTH_PLACE { get; set; }
        string OMS_POLICY { get; set; }
        string CEH { get; set; }
        int TAB { get; set; }
        string COUNTRY { get; set; }
        string REGION { get; set; }
        string KORPUS { get; set; }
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
}
