// Values of CaseSumHistory under the names the 009_IDES save hook uses.
namespace BillingHistory
{
    public partial class CaseSumHistory : IDES.Entities.MovementEntity
    {
        /// <summary>The case's sum before the change (column "Sum").</summary>
        public Amounts.MoneyValue PreviousSum => Sum;

        /// <summary>The status of the case's invoice when the sum changed (column "SchetStatus").</summary>
        public ActCatalog.CodeValue BillStatus => (ActCatalog.CodeValue)Record.GetValue("SchetStatus");

        /// <summary>The personal contract the case was billed under (column "PersonalContract").</summary>
        public global::PersonalContracts.PersonalContract Addition
        {
            get { return (global::PersonalContracts.PersonalContract)((VCLib.Entities.ReferenceValue)Record.GetValue("PersonalContract")).Entity; }
            set { Record.GetValue("PersonalContract").Value = value; }
        }

        Dates.DateValue IDES.Entities.MovementEntity.BasePeriod => throw new System.NotSupportedException("IDES.SCHET_SLUCH_SUM_HISTORY keeps no base period");

        object IDES.Entities.MovementEntity.DataPersonRating
        {
            get { throw new System.NotSupportedException("IDES.SCHET_SLUCH_SUM_HISTORY keeps no person's rating"); }
            set { throw new System.NotSupportedException("IDES.SCHET_SLUCH_SUM_HISTORY keeps no person's rating"); }
        }
    }
}
