/*
 * Sets which entity a request reads by assigning its EntityName.
 */
namespace Core.Holders
{
    public static partial class RequestSetup
    {
        public static void SetEntityName(global::Requests.RequestObject request, string dataName) => request.EntityName = dataName;
    }
}
