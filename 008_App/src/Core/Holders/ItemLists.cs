namespace Core.Holders
{
    public static partial class ItemLists
    {
        public static global::VCLib.Entities.EntityData GetAt(global::Acts.EntityCollection items, int index) => items[index];
    }
}
