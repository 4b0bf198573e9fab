/*
 * WCF endpoint for the v2 contract under the ".../Applications/v2" namespace; it forwards the
 * batch unchanged to the inherited LoadApplicationsInternal.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using IDES.Entities;

namespace IDES.Server.Services.Applications.v2
{
    [ServiceBehavior( Namespace = "http://IDES.Server.Services/Applications/v2" )]
    public class ApplicationService : BaseApplicationService, IApplicationsService
    {

        public Result LoadApplications( Applications applications )
        {
            return this.LoadApplicationsInternal( applications );
        }

    }

}
