// Keys of a medical act under the names the 009_IDES medical act handlers give them.
namespace MedicalActs2
{
    public partial class MedicalAct
    {
        /// <summary>The request the act was made for.</summary>
        public static readonly AttributeKey ContractKey = new AttributeKey("MedicalRequest");
        /// <summary>The act's cases: the economic review's items for an act of type 0, the quality review's for type 1.</summary>
        public static readonly AttributeKey CasesKey = new ActCases();
        public static readonly AttributeKey Cases = CasesKey;
        /// <summary>The clinic the act is made out to.</summary>
        public static readonly AttributeKey Organization = new AttributeKey("Lpu");
        public static readonly AttributeKey Sum = new AttributeKey("MedicalActSum");
        public static readonly AttributeKey Flags = new AttributeKey("Flags");

        /// <summary>The name of the act's collection of cases for its type (MedicalRequestItemsEKMP for 1, else MedicalRequestItemsMEE).</summary>
        public string CasesColumn => !ActType.IsNull && System.Convert.ToString(ActType.Value) == "1" ? "MedicalRequestItemsEKMP" : "MedicalRequestItemsMEE";

        [System.Serializable]
        private sealed class ActCases : AttributeKey
        {
            public ActCases() : base("Cases", new[] { "MedicalRequestItemsMEE" })
            {
            }

            public override object Evaluate(object target)
            {
                return target is MedicalAct act ? VCLib.Entities.EntityGraph.Items(act, act.CasesColumn) : null;
            }
        }
    }
}
