// Stand-in for the client's view of a contract (IDES.CONTRACT) under an obfuscated namespace: the
// contract entity with the descriptors of the attributes that the contract forms bind.
namespace __n57cf003ffe763d851693dc7b
{
    public partial class __n43e72a2cf1f8345f8df3777c : Contracts.ContractRecord
    {
        /// <summary>The contract's number.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n231df1486796ddce66ebccc5 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Number");

        /// <summary>The date the contract was issued.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n652c0883e50f5e6e3d3e7856 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("IssueDate");

        /// <summary>The date the contract is valid through.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e b0950c69d91543829ab608744e17fb96 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("ValidThrough");

        /// <summary>The date of the contract.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e ec64c80f48404eaca7733355e7728308 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("ContractDate");
    }
}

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
