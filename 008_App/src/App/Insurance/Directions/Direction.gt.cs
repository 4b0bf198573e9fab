// Keys and values of Direction under the names the 009_IDES directions step gives them.
namespace App.Insurance.Directions
{
    public partial class Direction
    {
        /// <summary>The referral's key (compared as a Guid).</summary>
        public static readonly AttributeKey UidKey = new AttributeKey("DirectionID");
        /// <summary>The rest of sums the referral reserves (IDES.SUM_REST).</summary>
        public static readonly AttributeKey AmountsKey = new AttributeKey("SumRest");
        public static readonly AttributeKey BalanceKey = new AttributeKey("Summa");
        public static readonly AttributeKey ContractKey = new AttributeKey("ContractSubjectUnit");

        /// <summary>The referral's key as a Guid (text).</summary>
        public string Uid => Identifiers.IdValue.ToGuid(Key).ToString();

        /// <summary>The rest of sums the referral reserves; its common and personal sums are what a move takes from it.</summary>
        public SumRestModels.SumRest Amounts => (SumRestModels.SumRest)VCLib.Entities.EntityGraph.Reference(this, "SumRest");

        /// <summary>The sum the referral holds (Summa).</summary>
        public Amounts.MoneyValue Balance => Summa;

        /// <summary>The data name of the movements of the referral's sum.</summary>
        public string MovementEntity => "IDES.DIRECTION_SUM_HISTORY";

        /// <summary>The process that saves the referral.</summary>
        public VCLib.Common.Process GetBaseParam() => VCLib.Common.KernelProcesses.Save(this);
    }
}
