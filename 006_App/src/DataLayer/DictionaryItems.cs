// DataLayer proxy DictionaryItems
namespace DataLayer
{
    public static partial class DictionaryItems
    {
        public static VCLib.Client.DictionaryItem Create() => new VCLib.Client.DictionaryItem();
    }
}
