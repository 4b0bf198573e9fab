namespace Core.Holders
{
    public static partial class Adders
    {
        /// <summary>
        /// Adds the item to a calculated list. Lists are the rows that refer back to their
        /// entity, so a list that a rule fills has no place for the item: the call fails.
        /// </summary>
        public static void Add(global::Acts.EntityCollection list, object item) => throw new System.NotSupportedException("No calculated lists are kept (" + list.GetType().Name + ")");
    }
}

namespace Core.Holders
{
    public static partial class Adders
    {
        public static void Add(global::Acts.ItemList list, global::VCLib.Entities.EntityData item) => list.Added.Add(item);
    }
}
