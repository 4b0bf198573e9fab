// DataLayer proxy InsuredLookup

namespace DataLayer
{
    public static partial class InsuredLookup
    {
        /// <summary>
        /// Calls the form's private __TryResearchInsured through reflection; a missing method or a
        /// non-bool result throws at run time.
        /// </summary>
        public static bool TryResearch(InsuredSearch.InsuredSearchForm form, string text) => (bool)typeof(InsuredSearch.InsuredSearchForm).GetMethod("__TryResearchInsured", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { text });
    }
}
