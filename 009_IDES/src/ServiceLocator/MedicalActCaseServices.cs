/*
 * Lists the services under a case of a medical request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalActCaseServices
    {
        /// <summary>
        /// Follows the collection named MedicalReqestSubitems, spelled exactly so, through
        /// EntityGraph and yields each service as EntityData.
        /// </summary>
        public static IEnumerable<EntityData> Get(Billing.MedicalRequestItem actCase) => EntityGraph.Items(actCase, "MedicalReqestSubitems");
    }
}
