// Stand-in for the vendor framework's web API client (VCLib.WebApi): the server's own API reached
// in the server program, its answers, and the faults that its services report.
using System;
using System.Runtime.Serialization;
using VCLib.Common.Data;
using VCLib.Entities;

namespace VCLib.WebApi
{
    /// <summary>An error that a service reports to its caller.</summary>
    [Serializable]
    public partial class WcfException : Exception
    {
        public WcfException(string message) : base(message)
        {
        }
    }

    /// <summary>The fault that a service sends its caller for a failure.</summary>
    [DataContract]
    public partial class ServiceFault
    {
    }

    /// <summary>An answer of the API: success and the content (base64 gzip JSON), or the error.</summary>
    public partial class ApiResponse
    {
        public bool Success { get; set; }
        public string Content { get; set; }
        public string Error { get; set; }
    }

    /// <summary>The value of a successful answer.</summary>
    public partial class ApiResult<T>
    {
        private readonly T value;

        public ApiResult(T value)
        {
            this.value = value;
        }

        public T GetValue() => value;
    }

    /// <summary>The API of schets: a schet (base64 gzip JSON) written to the store.</summary>
    public partial class SchetApi
    {
        public ApiResponse LoadSchet(string base64Schet)
        {
            try
            {
                EntityData schet = TransferText.ToEntity(base64Schet.GetBase64GzipString(), Definitions.EntityDefinition.Get("IDES.SCHET"), true);
                schet.Save();
                return new ApiResponse { Success = true, Content = schet.Base64String(true) };
            }
            catch (Exception e)
            {
                return new ApiResponse { Success = false, Error = VCLib.Common.Logging.ExceptionHelper.GetFullMessage(e) };
            }
        }
    }

    public partial class WebApiClient
    {
        public SchetApi IDESSchetApi { get; } = new SchetApi();

        /// <summary>The value of a successful answer; an error answer is thrown as a WcfException.</summary>
        public ApiResult<T> HandleResponse<T>(ApiResponse response)
        {
            if (!response.Success)
                throw new WcfException(response.Error);
            return new ApiResult<T>(response.Content.GetBase64GzipString().DeserializeToObject<T>(true));
        }
    }

    /// <summary>The session of the server program with its own API.</summary>
    public partial class ServerSessionManager
    {
        public WebApiClient Api { get; } = new WebApiClient();
    }
}
