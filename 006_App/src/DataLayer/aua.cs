// DataLayer proxy aua (c7)

namespace DataLayer
{
    public static partial class aua
    {
        public static Ides.Dictionaries.IndividualPersonForm jhl() => new Ides.Dictionaries.IndividualPersonForm();
    }
}
