// DataLayer proxy SelectionApplier
using VCLib.Entities;

namespace DataLayer
{
    public static partial class SelectionApplier
    {
        /// <summary>
        /// Finds the form's non-public SetInsured by reflection and invokes it with the insured as
        /// its only argument.
        /// </summary>
        public static void Apply(InsuredSearch.InsuredSearchForm form, EntityData insured) => typeof(InsuredSearch.InsuredSearchForm).GetMethod("SetInsured", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { insured });
    }
}
