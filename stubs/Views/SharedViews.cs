// Stand-in for the vendor framework's entity graph as views and lists share it: a view read over an
// entity's own record (EntityData.AsSharedView) is that entity in the graph, so links followed or items added
// through the view are the entity's (its save stores them); a list of the entity's collection shows the items
// added to it and not yet saved beside the stored ones.
using System.Collections.Generic;
using System.Linq;

namespace VCLib.Entities
{
    public static partial class EntityGraph
    {
        /// <summary>The view takes the entity's links (the same ones from then on).</summary>
        internal static void Share(EntityData entity, EntityData view)
        {
            table.Remove(view);
            table.Add(view, Of(entity));
        }

        /// <summary>The stored rows of the owner's collection and, after them, the new items added to it in the graph.</summary>
        public static IEnumerable<EntityData> WithAdded(EntityData owner, string column, IEnumerable<EntityData> rows)
        {
            if (owner == null || column == null || !table.TryGetValue(owner, out Links links))
                return rows;
            lock (links)
                return links.Collections.TryGetValue(column, out List<EntityData> items) && items.Any(e => e.IsNew())
                    ? rows.Concat(items.Where(e => e.IsNew()).ToList()).ToList() : rows;
        }
    }
}
