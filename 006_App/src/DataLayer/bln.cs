// DataLayer proxy bln

namespace DataLayer
{
    public static partial class bln
    {
        /// <summary>The agreement's program the form edits.</summary>
        public static VCLib.Entities.EntityData a0f680e662204e728f09995cb4193590(VCLib.Client.VCLibDataForm form) => form.Entity;
    }
}
