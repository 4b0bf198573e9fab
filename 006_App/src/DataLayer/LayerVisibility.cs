// DataLayer proxy LayerVisibility

namespace DataLayer
{
    public static partial class LayerVisibility
    {
        /// <summary>
        /// Builds the insured search form's controls through its own InitializeComponent.
        /// </summary>
        public static void Initialize(InsuredSearch.InsuredSearchForm form) => form.InitializeComponent();
    }
}
