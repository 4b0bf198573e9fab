// DataLayer proxy ahu

namespace DataLayer
{
    public static partial class ahu
    {
        /// <summary>The form of a user (IDES.USERS): the plain form of its attributes.</summary>
        public static Ides.Dictionaries.DictionaryForm iff() => new Ides.Dictionaries.DictionaryForm();
    }
}
