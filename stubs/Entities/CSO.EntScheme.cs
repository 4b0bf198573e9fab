// Stand-in for the vendor framework's entity schemes (members that the 009_IDES expertise
// resolvers call): whether the scheme is a list of persons, and the check for a missing scheme.
namespace CSO
{
    public partial class EntScheme
    {
        /// <summary>Whether the scheme's rows are a list of persons (its IsPersonList flag).</summary>
        public bool IsPersonList => Record.Get("IsPersonList") is bool flag && flag;
    }
}

namespace VCLib.Entities
{
    public static partial class EntityDataExtensions
    {
        /// <summary>Whether there is no entity.</summary>
        public static bool IsNull(this EntityData entity) => entity == null;
    }
}
