// DataLayer proxy aht

namespace DataLayer
{
    public static partial class aht
    {
        /// <summary>
        /// Each call builds a fresh DictionaryForm, and no instance is cached.
        /// </summary>
        public static Ides.Dictionaries.DictionaryForm ifd() => new Ides.Dictionaries.DictionaryForm();
    }
}
