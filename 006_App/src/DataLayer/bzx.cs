// DataLayer proxy bzx

namespace DataLayer
{
    public static partial class bzx
    {
        /// <summary>The signed-in user's record (null where the sign-in gave none).</summary>
        public static object may() => Processing.ProcessHandlerBase.CurrentUser;
    }
}
