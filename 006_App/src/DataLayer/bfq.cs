// DataLayer proxy bfq
namespace DataLayer
{
    public static partial class bfq
    {
        /// <summary>The form's entity (the insured person found).</summary>
        public static VCLib.Entities.EntityData kix(VCLib.Client.VCLibDataForm form) => form.Entity;
    }
}
