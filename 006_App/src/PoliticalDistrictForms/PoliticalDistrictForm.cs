/*
 * Declares the form's numeric box for the CodeAKUZ value.
 */
namespace PoliticalDistrictForms
{
    public partial class PoliticalDistrictForm
    {
        private GEst.UI.VCLibNumBox CodeAKUZNumBox;
    }
}
