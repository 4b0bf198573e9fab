// DataLayer proxy aua

namespace DataLayer
{
    public static partial class aua
    {
        /// <summary>
        /// Each call returns a fresh IndividualPersonForm, never a shared instance.
        /// </summary>
        public static Ides.Dictionaries.IndividualPersonForm jhl() => new Ides.Dictionaries.IndividualPersonForm();
    }
}
