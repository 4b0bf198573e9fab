// DataLayer proxy EntityBinder (k3)
using VCLib.Client;
using VCLib.Entities;

namespace DataLayer
{
    public static partial class EntityBinder
    {
        public static void Bind(VCLibDataForm form, EntityData entity) => form.Entity = entity;
    }
}
