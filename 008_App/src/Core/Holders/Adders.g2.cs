namespace Core.Holders
{
    public static partial class Adders
    {
        public static void Add(global::Acts.ItemList list, global::VCLib.Entities.EntityData item) => list.Added.Add(item);
    }
}
