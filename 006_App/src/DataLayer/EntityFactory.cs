// DataLayer proxy EntityFactory (k3)
using VCLib.Entities;

namespace DataLayer
{
    public static partial class EntityFactory
    {
        public static EntityData Create(string dataName, bool initialize) => EntityData.Create(dataName, initialize);
    }
}
