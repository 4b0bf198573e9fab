namespace Insurance5
{
    // The name under which the medical expertise module (IdesClient) keeps a user's rows: the user itself.
    public partial class UserRecord
    {
        public static readonly Domain.FieldRef ParentVar = new Domain.FieldRef("UsersID");
    }
}
