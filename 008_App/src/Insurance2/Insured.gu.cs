// The insured-persons service under the name the 009_IDES policy conversion reaches it by (Insured.Instance).
namespace Insurance2
{
    public partial class Insured
    {
        public static IDES.Entities.Services.InsuredBrokers Instance => IDES.Entities.Services.InsuredBrokers.Instance;
    }
}
