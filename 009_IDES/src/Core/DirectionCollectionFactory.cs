namespace Core
{
    public static partial class DirectionCollectionFactory
    {
        public static VCLib.Common.EntityCollection Create() => new VCLib.Common.EntityCollection();
    }
}
