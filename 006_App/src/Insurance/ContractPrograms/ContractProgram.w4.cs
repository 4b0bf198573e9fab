// The key of a contract program (IDES.CONTRACT_PROGRAM) as the contracts module (helper w4) reads it.
namespace Insurance.ContractPrograms
{
    public partial class ContractProgram
    {
        public new Identifiers.KeyValue ID => new Identifiers.KeyValue(Key);
    }
}
