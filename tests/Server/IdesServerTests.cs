/*
 * Starts the IDES server as its exe does, calls its policy service over SOAP through a WCF
 * channel, and checks number generation while the server runs. The server is stopped in finally,
 * even when an assertion fails.
 */
using System.IO;
using System.ServiceModel;
using Definitions;
using IDES.Server.Services.Policy;
using VCLib.Entities;
using Xunit;

namespace Tests.Server
{
    /// <summary>The IDES server as its exe starts it, called through its hosted services.</summary>
    [Collection("EntityModel")]
    public class IdesServerTests
    {
        public IdesServerTests()
        {
            TestStore.Reset();
        }

        [Fact]
        public void ServerAnswersOverSoapAndRunsItsProcesses()
        {
            IDES.ServerApp.App.Start();
            try
            {
                // The client channel uses BasicHttpBinding against the policy service's address on
                // the local machine.
                var factory = new ChannelFactory<IPolicyService>(new BasicHttpBinding(),
                    new EndpointAddress("http://127.0.0.1:8744/IDES.Server.Services.Policy.PolicyService"));
                IPolicyService service = factory.CreateChannel();

                Result missing = service.GetPolicy(new Selector { Number = "NO-SUCH" });
                // An unknown number gives code 1 and a not-found message rather than a fault.
                Assert.Equal((1, "По номеру NO-SUCH полис не найден"), (missing.Code, missing.Message));
                Result empty = service.GetLimit(new Selector { Number = " " });
                // A blank number counts as missing: " " fails the required-parameter check.
                Assert.Equal("Не указан обязательный параметр - Номер полиса", empty.Message);
                factory.Close();

                int first = NumberGeneration.NumberService.GenerateNumber(7, "SCHET");
                Assert.Equal(first + 1, NumberGeneration.NumberService.GenerateNumber(7, "SCHET"));
            }
            finally
            {
                IDES.ServerApp.App.Stop();
            }
        }
    }
}
