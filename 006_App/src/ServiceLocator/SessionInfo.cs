using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class SessionInfo
    {
        /// <summary>The user the program works for (the owner of what the user keeps for himself, e.g. a form template).</summary>
        public static EntityData CurrentUser => GetCurrentUser();
    }
}
