// DataLayer proxy FormData (k3)
using VCLib.Client;
using VCLib.Entities;

namespace DataLayer
{
    public static partial class FormData
    {
        public static EntityData GetEntity(VCLibDataForm form) => form.Entity;
    }
}
