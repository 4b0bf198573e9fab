/*
 * Message contract for one v2 application record. It has the same body members as the v1 record
 * and adds FIAS_AOGUID. It implements the v2 IApplication, which does not declare FIAS_AOGUID, so
 * that field can be reached only through the concrete v2 type. The v2 Applications setter keeps
 * only v2 Application objects, so the field survives when a list is assigned through the
 * interface.
 */
using IDES.Entities;
using System;
using System.ServiceModel;

namespace IDES.Server.Services.Applications.v2
{
    [MessageContract]
    public class Application : IApplication
    {
        /// <summary>
        /// Public field rather than property, and nullable, so a record may omit it; it is the only
        /// member that is not part of IApplication.
        /// </summary>
        [MessageBodyMember]
        public Guid? FIAS_AOGUID;
        /// <summary>
        /// Non-nullable, so DATE_B holds default(DateTime) when unset, unlike the nullable DATE_E.
        /// </summary>
        [MessageBodyMember]
        public DateTime DATE_B { get; set; }
        [MessageBodyMember]
        public DateTime? DATE_E { get; set; }
        [MessageBodyMember]
        public string IM { get; set; }
        [MessageBodyMember]
        public string FAM { get; set; }
        [MessageBodyMember]
        public string OT { get; set; }
        [MessageBodyMember]
        public DateTime BIRTHDAY { get; set; }
        [MessageBodyMember]
        public Sex SEX { get; set; }
        [MessageBodyMember]
        public string SNILS { get; set; }
        [MessageBodyMember]
        public string INN { get; set; }
        /// <summary>
        /// DOC_T and TAB are ints and read 0 when unset.
        /// </summary>
        [MessageBodyMember]
        public int DOC_T { get; set; }
        [MessageBodyMember]
        public string DOC_S { get; set; }
        [MessageBodyMember]
        public string DOC_N { get; set; }
        [MessageBodyMember]
        public DateTime? DOC_DATE_B { get; set; }
        [MessageBodyMember]
        public DateTime? DOC_DATE_E { get; set; }
        [MessageBodyMember]
        public string ISSUER { get; set; }
        [MessageBodyMember]
        public string BIRTH_PLACE { get; set; }
        [MessageBodyMember]
        public string OMS_POLICY { get; set; }
        [MessageBodyMember]
        public string KORPUS { get; set; }
        [MessageBodyMember]
        public string CEH { get; set; }
        [MessageBodyMember]
        public int TAB { get; set; }
        [MessageBodyMember]
        public string COUNTRY { get; set; }
        [MessageBodyMember]
        public string REGION { get; set; }
        [MessageBodyMember]
        public string CITY { get; set; }
        [MessageBodyMember]
        public string NAS_P { get; set; }
        [MessageBodyMember]
        public string STREET { get; set; }
        [MessageBodyMember]
        public string STREET_TYPE { get; set; }
        [MessageBodyMember]
        public string HOUSE { get; set; }
        [MessageBodyMember]
        public string FLAT { get; set; }
        [MessageBodyMember]
        public string ZIP { get; set; }
        [MessageBodyMember]
        public string DMS_POLICY_CATEGORY { get; set; }
        [MessageBodyMember]
        public string OKSM { get; set; }
        /// <summary>
        /// PublicOfficial is the IDES.Entities type also used by v1.
        /// </summary>
        [MessageBodyMember]
        public PublicOfficial PublicOfficial { get; set; }
    }
}
