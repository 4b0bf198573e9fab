// Stand-in for the client's view of a contract (IDES.CONTRACT) under an obfuscated namespace: the key
// attribute that the administration module names a contract subject's rows by.
namespace __n57cf003ffe763d851693dc7b
{
    public partial class __n43e72a2cf1f8345f8df3777c
    {
        /// <summary>The contract's key.</summary>
        public static readonly Columns.ColumnKey __n6a0ea14aaabdd67a10906504 = new Columns.ColumnKey("ContractID");
    }
}
