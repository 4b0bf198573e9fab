// DataLayer proxy ReviewState

namespace DataLayer
{
    public static partial class ReviewState
    {
        /// <summary>Builds the form's controls (its designer part).</summary>
        public static void Initialize(PolicyRecords.PolicyDetailsForm form) => form.InitializeComponent();
    }
}
