namespace Core
{
    public static partial class DirectionItemFactory
    {
        /// <summary>The stored referral (IDES.DIRECTION) with the key, or null.</summary>
        public static VCLib.Entities.EntityData Create(object key) => VCLib.Entities.DataStore.Current.Find(Definitions.EntityDefinition.Get("IDES.DIRECTION"), key);
    }
}
