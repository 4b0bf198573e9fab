// Attribute key of SumRest under the name the IDES policy service uses.
namespace SumRestModels
{
    public partial class SumRest
    {
        /// <summary>The sum still available to the insured person.</summary>
        public static readonly AttributeKey BalanceKey = new AttributeKey("PersonalAvailableSum");
    }
}

namespace SumRestModels
{
    public partial class SumRest
    {
        /// <summary>The sum still available to the insured person.</summary>
        public static readonly AttributeKey Amount = BalanceKey;
    }
}
