namespace Core.Holders
{
    public static partial class ContractOwner
    {
        /// <summary>Makes the user the owner (Users) of the contract.</summary>
        public static void Assign(global::Contracts.ContractRecord contract, global::Insurance5.UserRecord user) => contract.Record.GetValue("Users").Value = user;
    }
}
