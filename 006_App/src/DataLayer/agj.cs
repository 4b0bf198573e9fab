// DataLayer proxy agj

namespace DataLayer
{
    public static partial class agj
    {
        public static VCLib.Entities.EntityData icc() => VCLib.Client.ClientContext.GetCurrentInsuranceCompany();
    }
}
