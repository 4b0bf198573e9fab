// DataLayer proxy ModelAccess
using System.Linq;

namespace DataLayer
{
    public static partial class ModelAccess
    {
        /// <summary>The form's model: the entity it edits.</summary>
        public static object GetModel(VCLib.Client.VCLibDataForm form) => form.Entity;
    }
}
