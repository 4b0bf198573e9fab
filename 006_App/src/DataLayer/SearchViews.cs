// DataLayer proxy SearchViews
using VCLib.Client;
using VCLib.Entities;

namespace DataLayer
{
    public static partial class SearchViews
    {
        /// <summary>
        /// Builds a search item for the entity: its data name as the type and its ToString text as
        /// the hint caption.
        /// </summary>
        public static DictionaryItem ForObject(EntityData entity) => new DictionaryItem { EntityType = entity.DataName, SearchHintCaption = entity.ToString() };
    }
}
