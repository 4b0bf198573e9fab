// A movement of a referral's sum under the names the 009_IDES directions step gives it.
namespace Directions2
{
    public partial class DirectionSumHistory
    {
        /// <summary>The referral's sum before the movement (Sum).</summary>
        public Amounts.MoneyValue BalanceBefore => Sum();

        /// <summary>What the movement adds to the referral's sum (SumChange; negative when it takes).</summary>
        public Amounts.MoneyValue Amount => SumChange();

        /// <summary>The contract unit of the referral.</summary>
        public App.ContractSubjects.ContractSubjectUnit Contract
        {
            get { return (App.ContractSubjects.ContractSubjectUnit)VCLib.Entities.EntityGraph.Reference(this, "ContractSubjectUnit"); }
            set { VCLib.Entities.EntityGraph.SetReference(this, "ContractSubjectUnit", value); }
        }

        /// <summary>The process that saves the new movement.</summary>
        public VCLib.Common.Process GetInsertProcess() => VCLib.Common.KernelProcesses.Save(this);
    }
}

// Values of DirectionSumHistory under the names the 009_IDES save hook uses.
namespace Directions2
{
    public partial class DirectionSumHistory
    {
        /// <summary>The referral's sum before the change (column "Sum").</summary>
        public Amounts.MoneyValue PreviousSum => (Amounts.MoneyValue)Record.GetValue("Sum");

        /// <summary>The referral's state before the change (column "PreviousState").</summary>
        public ActCatalog.CodeValue PreviousState
        {
            get { return (ActCatalog.CodeValue)Record.GetValue("PreviousState"); }
            set { Record.GetValue("PreviousState").Value = value?.Value; }
        }
    }
}
