// Keys of Policy2 under the names the 009_IDES expertise checks use (what a load brings along).
namespace Policies
{
    public partial class Policy2
    {
        /// <summary>The insured person the policy is held by.</summary>
        public static readonly AttributeKey Holder = new AttributeKey("Insured");
        /// <summary>The contractor that insures the policy holder.</summary>
        public static readonly AttributeKey Insurer = new AttributeKey("Contractor");
    }
}
