// DataLayer proxy FormData (w2)
using VCLib.Client;
using VCLib.Entities;

namespace DataLayer
{
    public static partial class FormData
    {
        /// <summary>The entity whose attributes the form's controls show.</summary>
        public static EntityData GetSource(VCLibDataForm form) => form.Entity;
    }
}
