// DataLayer proxy Singleton373

namespace DataLayer
{
    public static partial class Singleton373
    {
        public static void ifp(VCLib.Client.VCLibDataForm form, VCLib.Entities.EntityData entity) => form.Context = entity;
    }
}
