// DataLayer proxy ahh

namespace DataLayer
{
    public static partial class ahh
    {
        /// <summary>A new dictionary item (the list of an entity that a menu entry opens).</summary>
        public static VCLib.Client.DictionaryItem idx() => new VCLib.Client.DictionaryItem();
    }
}
