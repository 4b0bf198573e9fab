namespace RENVIFEN.Entities
{
    // The attributes by which the contract subject module's lexems filter the contract units of the insurer.
    public static partial class InsurancePolicy
    {
        /// <summary>The contract subject of a contract unit.</summary>
        public static readonly Columns.ColumnKey eddb57bb13224479be049d92b8617a9f = new Columns.ColumnKey("ContractSubject");
    }

    public static partial class LexemCodes
    {
        /// <summary>The insurer of a contract unit.</summary>
        public static readonly Columns.ColumnKey __nfa38dfe776e9189ed633b311 = new Columns.ColumnKey("InsuranceCompany");
    }

    public static partial class MainOfficeCodes
    {
        /// <summary>The path of a row's insurer.</summary>
        public static readonly GEst.Expression.Path e56022cf5f50456e9c309c53fc3964a0 = DataLayer.pv.goc(new Columns.ColumnKey("InsuranceCompany"));
    }
}

namespace RENVIFEN.Entities
{
    public static partial class MainOfficeCodes
    {
        /// <summary>The state of a personal contract: the bill case (IDES.SCHET_SLUCH) that closed it (the model's SchetSluch).</summary>
        public static readonly Columns.ColumnKey CurrentState = new Columns.ColumnKey("SchetSluch");
    }
}
