// DataLayer proxy SearchDialogs
using VCLib.Client;

namespace DataLayer
{
    public static partial class SearchDialogs
    {
        public static DictionaryItem Create() => new DictionaryItem();
    }
}
