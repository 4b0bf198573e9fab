// DataLayer proxy bje
namespace DataLayer
{
    public static partial class bje
    {
        /// <summary>The policy the report parameters dialog shows.</summary>
        public static VCLib.Entities.EntityData krh(VCLib.Client.VCLibDataForm form) => form.Entity;
    }
}
