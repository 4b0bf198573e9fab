// Values of Contractor under the names the 009_IDES save hook uses.
namespace Contractors2
{
    public partial class Contractor
    {
        public Quantities.TextValue Code => ContractorCode;
    }
}
