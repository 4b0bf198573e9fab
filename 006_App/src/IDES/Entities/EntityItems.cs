// Adding an existing entity to an owner's items (the contracts module): the entity then points at the owner.
namespace IDES.Entities
{
    public partial class EntityItems
    {
        public void Add(VCLib.Entities.EntityData item)
        {
            item.Record.GetValue(backReference).Value = owner;
            if (!Items.Contains(item))
                Items.Add(item);
        }
    }
}
