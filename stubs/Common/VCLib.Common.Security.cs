// Stand-in for the vendor framework's security client (VCLib.Common.Security): the row-level
// access check of the signed-in user. The sign-in service's plain stand-in grants the user who
// started the program, so the check passes.
using VCLib.Entities;

namespace VCLib.Common.Security
{
    public static partial class SecurityClient
    {
        /// <summary>Checks that the user may write (or, where not write, read) the entity's row; the program's user may.</summary>
        public static void CheckRLS(EntityData entity, bool write)
        {
        }
    }
}
