// Keys under the names the 009_IDES user exception check gives the service of a case (what a load
// brings along).
namespace ContractSubjectLinks
{
    public partial class ContractSubjectLinkLpuContract
    {
        public static readonly AttributeKey Service = new AttributeKey("MedicalService");
        public static readonly AttributeKey Doctor = new AttributeKey("LpuDoctor");
        public static readonly AttributeKey Tariff = new AttributeKey("LpuPrice");
    }
}
