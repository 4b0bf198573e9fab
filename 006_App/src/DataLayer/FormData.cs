using VCLib.Client;
using VCLib.Entities;

// DataLayer proxy FormData
namespace DataLayer
{
    public static partial class FormData
    {
        public static EntityData GetEntity(VCLibDataForm form) => form.Entity;
    }
}

// DataLayer proxy FormData
namespace DataLayer
{
    public static partial class FormData
    {
        /// <summary>The entity whose attributes the form's controls show.</summary>
        public static EntityData GetSource(VCLibDataForm form) => form.Entity;
    }
}
