namespace Insurance.ContractPrograms
{
    public partial class ContractProgram
    {
        /// <summary>The key of the contract subject unit whose sums the program counts in.</summary>
        public object CurrencyCode => Record.Get("ContractSubjectUnit");
    }
}

namespace Insurance.ContractPrograms
{
    public partial class ContractProgram
    {
        /// <summary>The program the card's sum settings and lists are read of (the program it is part of).</summary>
        public const string PROJECT = "ContractProgram";
    }
}
