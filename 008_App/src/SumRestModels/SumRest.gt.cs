// The parts of a rest of sums under the names the 009_IDES directions step gives them.
namespace SumRestModels
{
    public partial class SumRest
    {
        public static readonly AttributeKey FirstAmountKey = new AttributeKey("CommonSum");
        public static readonly AttributeKey SecondAmountKey = new AttributeKey("PersonalSum");

        public Amounts.MoneyValue FirstAmount => CommonSum;
        public Amounts.MoneyValue SecondAmount => PersonalSum;
    }
}
