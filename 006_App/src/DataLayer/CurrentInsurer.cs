// DataLayer proxy CurrentInsurer
namespace DataLayer
{
    public static partial class CurrentInsurer
    {
        public static VCLib.Entities.EntityData Get() => VCLib.Client.ClientContext.GetCurrentInsuranceCompany();
    }
}
