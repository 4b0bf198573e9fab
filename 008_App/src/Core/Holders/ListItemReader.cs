namespace Core.Holders
{
    public static partial class ListItemReader
    {
        public static global::VCLib.Entities.EntityData GetItem(global::Acts.EntityCollection items, int index) => items[index];
    }
}
