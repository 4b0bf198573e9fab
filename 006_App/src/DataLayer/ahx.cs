// DataLayer proxy ahx

namespace DataLayer
{
    public static partial class ahx
    {
        /// <summary>The form of an entity trace setting (IDES.ENTITY_TRACE): the plain form of its attributes.</summary>
        public static Ides.Dictionaries.DictionaryForm ifl() => new Ides.Dictionaries.DictionaryForm();
    }
}
