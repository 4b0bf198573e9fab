/*
 * Loads a SchetEntity that arrives as a gzip-compressed base64 string and edits loaded ones,
 * exposed as a WCF service. Load decodes the payload and sets its FilialCode. It then re-encodes
 * it, sends it through the IDESSchetApi LoadSchet call and returns the SchetID from the response.
 * SetInfo changes Number and FilialCode on a cached entity and saves it through ObjectCache. Both
 * methods log errors: Load rethrows them, while SetInfo returns them inside a Result.
 */
using System;
using System.Linq;
using System.ServiceModel;
using IDES.Entities;
using VCLib.Common.Data;
using VCLib.Common.Exceptions;
using VCLib.Common.Logging;
using VCLib.Common.Logging.Model;
using VCLib.Common.Model;
using VCLib.Common.Security;
using VCLib.Entities;
using VCLib.WebApi;
using Result = IDES.Server.Services.Schet.Result;

namespace IDES.Server.Services.Schet
{
    [ServiceBehavior(Namespace = "http://IDES.Server.Services/Schet")]
    public class SchetService : ISchetService
    {
        /// <summary>
        /// Загружается счет в базу данных
        /// </summary>
        public Guid Load(string base64Schet)
        {
            try
            {
                // A blank or whitespace argument is rejected before any decoding; the catch below
                // logs this WcfException and rethrows it.
                if (string.IsNullOrWhiteSpace(base64Schet)) throw new WcfException("Не передан обязательный параметр: base64Schet");
                ServerSessionManager mgr = new ServerSessionManager();
                var schet = base64Schet.GetBase64GzipString().DeserializeToObject<SchetEntity>(true);
                // Through the null-conditional chain, an empty InfItem or RefbookUnk sequence
                // yields a null FilialCode instead of an exception.
                schet.FilialCode = schet.InfItem.FirstOrDefault()?.RefbookUnk.FirstOrDefault()?.FilialCode;
                var result = mgr.Api.HandleResponse<SchetEntity>(mgr.Api.IDESSchetApi.LoadSchet(schet.Base64String(true)));
                return result.GetValue().SchetID;
            }
            catch (Exception e)
            {
                Logger.LogData($"{e}", nameof(SchetService), LogLevel.Error);
                throw;
            }
        }

        /// <summary>
        /// Обновляется номер и код филиала в загруженном счете
        /// </summary>
        public Result SetInfo(SchetInfo info)
        {
            try
            {
                var schet = (SchetEntity)ObjectCache.Get("IDES.SCHET", info.SchetID);
                SecurityClient.CheckRLS(schet, true);
                schet.Number = info.Number;
                schet.FilialCode = info.FilialCode;
                // The access check runs once on the stored values and again on the new ones, both
                // before ObjectCache.Update saves the entity.
                SecurityClient.CheckRLS(schet, true);
                ObjectCache.Update(schet);
                return new Result();
            }
            catch (Exception e)
            {
                Logger.LogData($"{e}", nameof(SchetService), LogLevel.Error);
                // Code 1 marks failure, and the message comes from GetError; a new Result keeps
                // its defaults of 0 and "Success".
                var result = new Result
                {
                    Code = 1,
                    Message = e.GetError()
                };
                return result;
            }
        }
    }

    [MessageContract]
    public class SchetInfo
    {
        [MessageBodyMember]
        public Guid SchetID;
        [MessageBodyMember]
        public string Number;
        [MessageBodyMember]
        public string FilialCode;
    }

    [MessageContract]
    public class Result
    {
        [MessageBodyMember]
        public int Code = 0;
        [MessageBodyMember]
        public string Message = "Success";
    }

}
