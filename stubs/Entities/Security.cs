// Stand-in for the vendor framework's user model (namespace Security): the fields of a user and the
// roles a user can have, as entries of a holder's definition.
namespace Security
{
    public static partial class UserFields
    {
        public static readonly Filters.Condition Login = new Filters.Condition("Login");
        public static readonly Filters.Condition Password = new Filters.Condition("Password");
        public static readonly Filters.Condition DisplayName = new Filters.Condition("DisplayName");
    }

    public static partial class RoleFields
    {
        public static readonly Filters.Condition Owner = new Filters.Condition("Owner");
        public static readonly Filters.Condition Editor = new Filters.Condition("Editor");
    }
}
