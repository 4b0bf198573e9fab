// DataLayer proxy blb

namespace DataLayer
{
    public static partial class blb
    {
        /// <summary>The agreement the form edits.</summary>
        public static VCLib.Entities.EntityData kvd(VCLib.Client.VCLibDataForm form) => form.Entity;
    }
}
