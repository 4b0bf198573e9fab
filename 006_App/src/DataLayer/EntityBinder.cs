// DataLayer proxy EntityBinder
using VCLib.Client;
using VCLib.Entities;

namespace DataLayer
{
    public static partial class EntityBinder
    {
        /// <summary>Binds the entity to the form, which reads the attributes it needs of it (its lists take their paths then).</summary>
        public static void Bind(VCLibDataForm form, EntityData entity)
        {
            form.Entity = entity;
            form.GetRequiredAttributes(new AttributeContext(entity));
        }
    }
}
