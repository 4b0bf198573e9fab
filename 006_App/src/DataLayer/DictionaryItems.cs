// DataLayer proxy DictionaryItems (z3)
namespace DataLayer
{
    public static partial class DictionaryItems
    {
        public static VCLib.Client.DictionaryItem Create() => new VCLib.Client.DictionaryItem();
    }
}
