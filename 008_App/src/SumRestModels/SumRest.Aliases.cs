namespace SumRestModels
{
    // The column key by which a policy amount history reads the rest.
    public partial class SumRest
    {
        /// <summary>The rest: the personal sum.</summary>
        public static readonly Columns.ColumnKey RestColumn = Core.Holders.ColumnKeyProvider.GetColumn("PersonalSum");
    }
}

namespace SumRestModels
{
    public partial class SumRest
    {
        /// <summary>The rest of a personal account: the personal sum (as RestColumn).</summary>
        public Amounts.MoneyValue Rest => PersonalSum;

        /// <summary>The balance of the common account: the common sum.</summary>
        public Amounts.MoneyValue Balance => CommonSum;
    }
}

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

// Keys of the four sums of SumRest under the names the 009_IDES reserve handler uses (the parts of a referral's amount).
namespace SumRestModels
{
    public partial class SumRest
    {
        public static readonly AttributeKey FirstKey = new AttributeKey("CommonSum");
        public static readonly AttributeKey SecondKey = new AttributeKey("PersonalSum");
        public static readonly AttributeKey ThirdKey = new AttributeKey("CommonSumReserve");
        public static readonly AttributeKey FourthKey = new AttributeKey("PersonalSumReserve");

        /// <summary>The rest of sums that a reference value holds (null for none).</summary>
        public static implicit operator SumRest(VCLib.Entities.ReferenceValue value) => (SumRest)value?.Entity;
    }
}
