namespace Contracts.Subjects
{
    // A contract subject is the contract that the administration module's "clear contract" command is for.
    public partial class ContractSubject : a7112e9fe93545c6afd801ec7e18e754.InsurancePolicy
    {
    }
}
