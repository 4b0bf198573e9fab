// DataLayer proxy CurrentUsers
using System.Linq;

namespace DataLayer
{
    public static partial class CurrentUsers
    {
        /// <summary>The signed-in user (IDES.USERS).</summary>
        public static VCLib.Entities.EntityData Get() => Core.Holders.CurrentUserProvider.GetCurrentUser();
    }
}
