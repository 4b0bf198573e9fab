namespace Insurance5
{
    public partial class UserRecord
    {
        /// <summary>The user of the program's session (the user who signed in).</summary>
        public static UserRecord Current => Core.Holders.CurrentUser.Get();
    }
}

// Attribute keys of UserRecord (IDES.USERS) under the names the IDES kernel fragment uses.
namespace Insurance5
{
    public partial class UserRecord
    {
        /// <summary>The worker the user is.</summary>
        public static readonly AttributeKey Role = new AttributeKey("Worker");
        public static readonly AttributeKey Company = new AttributeKey("InsuranceCompany");
        /// <summary>The LPU the user works in.</summary>
        public static readonly AttributeKey Department = new AttributeKey("Lpu");
    }
}
