// DataLayer proxy aht (c7)

namespace DataLayer
{
    public static partial class aht
    {
        public static Ides.Dictionaries.DictionaryForm ifd() => new Ides.Dictionaries.DictionaryForm();
    }
}
