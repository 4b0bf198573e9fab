/*
 * WCF endpoint for the v1 applications contract; LoadApplications hands the batch unchanged to the
 * inherited LoadApplicationsInternal and returns its Result.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using IDES.Entities;

namespace IDES.Server.Services.Applications.v1
{
    [ServiceBehavior( Namespace = "http://IDES.Server.Services/Applications" )]
    public class ApplicationService : BaseApplicationService, IApplicationsService
    {

        public Result LoadApplications( Applications applications )
        {
            return this.LoadApplicationsInternal( applications );
        }

    }

}
