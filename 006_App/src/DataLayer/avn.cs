// DataLayer proxy avn
using VCLib.Client;
using VCLib.Entities;

namespace DataLayer
{
    public static partial class avn
    {
        /// <summary>The entity the form edits.</summary>
        public static EntityData jkq(VCLibDataForm form) => form.Entity;
    }
}
