/*
 * After CollectAdvertisements, caps controlLabel at 3 when CalcIndexOfpart returns more than 3,
 * setting both its counter and controlLabelMaximumDisplay to 3.
 */
using a5589a453eb64d11b1eba9d9ab65596a;

namespace db
{
    internal class LimitStepHandler : Client_DashboardBase
    {
        protected override void ApplyItemLimit()
        {
            CollectAdvertisements();
            if (CalcIndexOfpart(controlLabel) > 3)
            {
                SetCounterOfElement(controlLabel, 3);
                controlLabelMaximumDisplay = 3;
            }
        }
    }
}
