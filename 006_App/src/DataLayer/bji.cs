// DataLayer proxy bji
namespace DataLayer
{
    public static partial class bji
    {
        /// <summary>The LPU contract the profile form shows.</summary>
        public static VCLib.Entities.EntityData kro(VCLib.Client.VCLibDataForm form) => form.Entity;
    }
}
