// DataLayer proxy LayerVisibility (k3)

namespace DataLayer
{
    public static partial class LayerVisibility
    {
        public static void Initialize(InsuredSearch.InsuredSearchForm form) => form.InitializeComponent();
    }
}
