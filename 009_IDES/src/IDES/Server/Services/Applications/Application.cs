/*
 * Defines the WCF data and service contracts for receiving person applications. Application is a
 * message contract whose public fields each travel as a message body member: dates, name parts,
 * sex, identity document, address parts, policy data and a public-official flag.
 * IApplicationsService exposes three operations: one takes a Selector and returns a Transaction,
 * one loads a batch of applications, and one accepts a FinishedTransaction. Both load and close
 * return a Result.
 */
using System;
using System.ServiceModel;

namespace IDES.Server.Services.Applications
{
    /// <summary>
    /// DATE_B, BIRTHDAY, SEX, DOC_T and TAB are value types and always hold a value. The DateTime?
    /// and PublicOfficial? fields can be null when not provided.
    /// </summary>
    [MessageContract]
    public class Application
    {
        [MessageBodyMember]
        public DateTime DATE_B;
        [MessageBodyMember]
        public DateTime? DATE_E = null;
        [MessageBodyMember]
        public string IM;
        [MessageBodyMember]
        public string FAM;
        [MessageBodyMember]
        public string OT = null;
        [MessageBodyMember]
        public DateTime BIRTHDAY;
        [MessageBodyMember]
        public Sex SEX;
        [MessageBodyMember]
        public string SNILS = null;
        [MessageBodyMember]
        public string INN = null;
        [MessageBodyMember]
        public int DOC_T;
        [MessageBodyMember]
        public string DOC_S = null;
        [MessageBodyMember]
        public string DOC_N = null;
        [MessageBodyMember]
        public DateTime? DOC_DATE_B = null;
        [MessageBodyMember]
        public DateTime? DOC_DATE_E = null;
        [MessageBodyMember]
        public string ISSUER = null;
        [MessageBodyMember]
        public string BIRTH_PLACE = null;
        [MessageBodyMember]
        public string OMS_POLICY = null;
        [MessageBodyMember]
        public string KORPUS = null;
        [MessageBodyMember]
        public string CEH = null;
        [MessageBodyMember]
        public int TAB = 0;
        [MessageBodyMember]
        public string COUNTRY = null;
        [MessageBodyMember]
        public string REGION = null;
        [MessageBodyMember]
        public string CITY = null;
        [MessageBodyMember]
        public string NAS_P = null;
        [MessageBodyMember]
        public string STREET = null;
        [MessageBodyMember]
        public string STREET_TYPE = null;
        [MessageBodyMember]
        public string HOUSE = null;
        [MessageBodyMember]
        public string FLAT = null;
        [MessageBodyMember]
        public string ZIP = null;
        [MessageBodyMember]
        public string DMS_POLICY_CATEGORY = null;
        [MessageBodyMember]
        public string OKSM = null;
        [MessageBodyMember]
        public PublicOfficial? PublicOfficial = null;
    }

    /// <summary>
    /// The namespace URI scopes the contract's messages and operations; clients must use the same
    /// value.
    /// </summary>
    [ServiceContract(Namespace = "http://IDES.Server.Services/Applications")]
    public interface IApplicationsService
    {
        [OperationContract]
        Transaction GetTransaction(Selector selector);

        /// <summary>
        /// The batch type comes from the RENVIFEN.Server.Services.Applications namespace, not from
        /// the Application class above.
        /// </summary>
        [OperationContract]
        Result LoadApplications(RENVIFEN.Server.Services.Applications.Applications applications);

        [OperationContract]
        Result CloseTransaction(FinishedTransaction transaction);
    }
}
