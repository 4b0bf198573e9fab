/*
 * Returns the history's introduction date through its IntroductionDateValue method, typed as a
 * DataValue.
 */
namespace Core.Holders
{
    public static partial class IntroductionDateAccessor
    {
        public static global::VCLib.Entities.DataValue Get(PolicyAmounts.PolicyAmountHistory history) => history.IntroductionDateValue();
    }
}
