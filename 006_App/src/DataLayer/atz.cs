// DataLayer proxy atz

namespace DataLayer
{
    public static partial class atz
    {
        /// <summary>
        /// Each call returns a fresh PoliticalDistrictForm, never a shared instance.
        /// </summary>
        public static PoliticalDistrictForms.PoliticalDistrictForm jhj() => new PoliticalDistrictForms.PoliticalDistrictForm();
    }
}
