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
