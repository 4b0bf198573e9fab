/*
 * Returns a new RequestObject on each call, ready for RequestSetup.SetEntityName.
 */
namespace Core.Holders
{
    public static partial class RequestFactory
    {
        public static global::Requests.RequestObject Create() => new global::Requests.RequestObject();
    }
}
