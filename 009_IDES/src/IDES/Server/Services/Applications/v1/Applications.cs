/*
 * Batch message for v1 uploads: a TransactionId plus a list of v1 Application records. The list is
 * also exposed through IApplications as a list of the interface type.
 */
using IDES.Entities;
using System.Linq;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace IDES.Server.Services.Applications.v1
{
    [MessageContract]
    public class Applications : IApplications
    {
        [MessageBodyMember]
        public Guid TransactionId { get; set; }
        [MessageBodyMember]
        public List<Application> PolicyApplications { get; set; }

        List<IApplication> IApplications.PolicyApplications
        {
            get
            {
                var pa = this.PolicyApplications;
                // Builds a new list on every get, so adding to or removing from the returned list
                // leaves PolicyApplications unchanged; a null list stays null.
                var result = pa?.OfType<IApplication>()?.ToList();
                return result; 
            }
            set
            {
                // Keeps only v1 Application elements; null entries and other IApplication
                // implementations, such as the v2 record, are dropped.
                this.PolicyApplications = value?.OfType<Application>()?.ToList();
            }
        }
    }
}
