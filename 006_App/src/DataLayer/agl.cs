// DataLayer proxy agl

namespace DataLayer
{
    public static partial class agl
    {
        public static string icg() => VCLib.Client.ClientContext.GetCurrentUser();
    }
}
