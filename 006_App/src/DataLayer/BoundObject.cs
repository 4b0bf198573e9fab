// DataLayer proxy BoundObject
using VCLib.Client;
using VCLib.Entities;

namespace DataLayer
{
    public static partial class BoundObject
    {
        public static EntityData Get(VCLibDataForm form) => form.Entity;
    }
}
