// DataLayer proxy ahy

namespace DataLayer
{
    public static partial class ahy
    {
        /// <summary>The form of an entity trace event (IDES.ENTITY_TRACE_EVENT): the plain form of its attributes.</summary>
        public static Ides.Dictionaries.DictionaryForm ifn() => new Ides.Dictionaries.DictionaryForm();
    }
}
