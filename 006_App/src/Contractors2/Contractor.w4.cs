// The key of a contractor (IDES.CONTRACTOR) as the contracts module (helper w4) reads it.
namespace Contractors2
{
    public partial class Contractor
    {
        public new Identifiers.KeyValue ID => new Identifiers.KeyValue(Key);
    }
}
