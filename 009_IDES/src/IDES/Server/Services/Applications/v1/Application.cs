/*
 * Message contract for one v1 application record: a flat set of body members made of dates,
 * strings, ints, a Sex value, document fields, address parts and a PublicOfficial value. It
 * implements IApplication, so code holding the interface list exposed by Applications can read and
 * write every member declared here. The v2 Application has the same members plus a FIAS_AOGUID
 * field.
 */
using IDES.Entities;
using System;
using System.ServiceModel;

namespace IDES.Server.Services.Applications.v1
{
    [MessageContract]
    public class Application : IApplication
    {
        /// <summary>
        /// DATE_B is a non-nullable DateTime, so it can never be null; if it is never set it holds
        /// default(DateTime). DATE_E, by contrast, can be null.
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
        /// DOC_T is an int, so an unset value reads 0 rather than null; TAB behaves the same way.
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
        /// PublicOfficial and Sex come from IDES.Entities and are shared with the v2 record.
        /// </summary>
        [MessageBodyMember]
        public PublicOfficial PublicOfficial { get; set; }
    }
}
