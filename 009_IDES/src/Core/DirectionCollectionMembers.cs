namespace Core
{
    public static partial class DirectionCollectionMembers
    {
        public static void Add(VCLib.Common.EntityCollection collection, VCLib.Entities.EntityData item) => collection.Add(item);
    }
}
