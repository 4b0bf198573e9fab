using VCLib.SDProcessing;

namespace Ides.Client.Billing
{
    /// <summary>The LPU's card of a case opened from its list (IDES.SCHET_SLUCH), shown modal or not.</summary>
    public class SchetSluchEditForm : SchetSluchCreationForm, IModalCard
    {
        public bool IsModal { get; set; } = true;
    }
}
