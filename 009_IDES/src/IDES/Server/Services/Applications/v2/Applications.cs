/*
 * Batch message for v2 uploads: a TransactionId plus a list of v2 Application records. The list is
 * also exposed through the v2 IApplications as a list of the interface type.
 */
using IDES.Entities;
using System.Linq;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace IDES.Server.Services.Applications.v2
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
                // Each get copies the list into a new List<IApplication>, so changes to the
                // returned list do not reach PolicyApplications; null stays null.
                var result = pa?.OfType<IApplication>()?.ToList();
                return result; 
            }
            set
            {
                // Keeps only v2 Application elements, dropping nulls and other implementations
                // such as v1 records; FIAS_AOGUID is kept on the items that remain.
                this.PolicyApplications = value?.OfType<Application>()?.ToList();
            }
        }
    }
}
