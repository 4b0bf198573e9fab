/*
 * Finds the main insurance company by taking the first key that the current DataStore lists for
 * its definition and loading that entity.
 */
using System.Linq;

namespace Core.Holders
{
    public static partial class MainInsuranceDefaults
    {
        /// <summary>The main insurance company: the program's IDES.MAIN_INSURANCE_COMPANY row, or null.</summary>
        public static global::InsuranceCompanies.MainInsuranceCompany GetCompany()
        {
            global::Definitions.EntityDefinition definition = StoreLookup.Definition("IDES.MAIN_INSURANCE_COMPANY");
            // FirstOrDefault keeps only the first key, so when there are several rows the store's
            // order decides which one is used.
            object key = global::VCLib.Entities.DataStore.Current.Keys(definition, null).FirstOrDefault();
            // A null key returns null at once, so Load is never called with it.
            return key == null ? null : (global::InsuranceCompanies.MainInsuranceCompany)StoreLookup.Load(null, definition.Name, key);
        }
    }
}
