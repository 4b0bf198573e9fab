namespace Core.Holders
{
    public static partial class ObjectIdAccessor
    {
        /// <summary>The entity's key as a Guid; a new entity is stored first, since only a stored row has a key.</summary>
        public static System.Guid GetId(global::VCLib.Entities.EntityData entity)
        {
            if (entity.Key == null)
                entity.Save();
            global::VCLib.Entities.DataValue key = entity.Record.GetValue(entity.Definition.KeyAttribute.Name);
            return key is global::Identifiers.IdValue id ? GuidConverter.ToGuid(id) : GuidConverter.ToGuid((object)key);
        }
    }
}
